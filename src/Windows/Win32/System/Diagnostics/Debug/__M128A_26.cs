using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Windows.Win32.System.Diagnostics.Debug
{
    /// <summary>
    /// Inline array of 26 <see cref="M128A"/>.
    /// </summary>
    internal unsafe struct __M128A_26
    {
        private const int SpanLength = 26;

        internal M128A _0;
        internal M128A _1;
        internal M128A _2;
        internal M128A _3;
        internal M128A _4;
        internal M128A _5;
        internal M128A _6;
        internal M128A _7;
        internal M128A _8;
        internal M128A _9;
        internal M128A _10;
        internal M128A _11;
        internal M128A _12;
        internal M128A _13;
        internal M128A _14;
        internal M128A _15;
        internal M128A _16;
        internal M128A _17;
        internal M128A _18;
        internal M128A _19;
        internal M128A _20;
        internal M128A _21;
        internal M128A _22;
        internal M128A _23;
        internal M128A _24;
        internal M128A _25;

        /// <summary>
        /// Gets the length of the inline array.
        /// </summary>
        internal readonly int Length => SpanLength;

        /// <summary>
        /// Copies the contents of this inline array to a target span.
        /// </summary>
        /// <param name="target">The target span.</param>
        internal readonly void CopyTo(Span<M128A> target, int length = SpanLength)
        {
            // The span over _0 covers all 26 fields only because a struct's fields sit one after
            // another in declaration order. Reordering, inserting or removing a field changes what
            // the span reads.
            fixed (M128A* ptr = &_0)
            {
                // length must be between 0 and 26, or Slice throws. The target span must hold at
                // least length items, or CopyTo throws.
                new ReadOnlySpan<M128A>(ptr, SpanLength).Slice(0, length).CopyTo(target);
            }
        }

        /// <summary>
        /// Copies the contents of this inline array to new array.
        /// </summary>
        /// <returns>The new array.</returns>
        internal readonly M128A[] ToArray(int length = SpanLength)
        {
            fixed (M128A* ptr = &_0)
            {
                // A length of 0 gives an empty array. A length outside 0 to 26 throws from Slice.
                return new ReadOnlySpan<M128A>(ptr, SpanLength).Slice(0, length).ToArray();
            }
        }

        /// <summary>
        /// Performs an implicit conversion from <see cref="ReadOnlySpan{M128A}"/> to <see cref="__M128A_26"/>.
        /// </summary>
        /// <param name="value">The source ReadOnlySpan.</param>
        /// <returns>The resulting inline array.</returns>
        /// <notes>If the span is smaller than the inline array, the rest of the inline array
        /// will be zero. If the span is larger than the inline array length, the extra
        /// items are ignored.</notes>
        public static unsafe implicit operator __M128A_26(scoped ReadOnlySpan<M128A> value)
        {
            Unsafe.SkipInit(out __M128A_26 result);
            Span<M128A> resultSpan = new(&result._0, SpanLength);
            // The copy fills slots 0 to value.Length - 1, so value.Length must be at most 26 for
            // the clear below to get a valid range.
            value.CopyTo(resultSpan);
            var written = value.Length;
            // Zeroes the slots the copy did not reach. For example, 10 items leave slots 10 to 25
            // (16 items) cleared, and an empty span clears all 26.
            resultSpan.Slice(written, SpanLength - written).Clear();
            return result;
        }
    }
}
