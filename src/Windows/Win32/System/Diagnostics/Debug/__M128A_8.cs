using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Windows.Win32.System.Diagnostics.Debug
{
    /// <summary>
    /// Inline array of 8 <see cref="M128A"/>.
    /// </summary>
    internal unsafe struct __M128A_8
    {
        private const int SpanLength = 8;

        internal M128A _0;
        internal M128A _1;
        internal M128A _2;
        internal M128A _3;
        internal M128A _4;
        internal M128A _5;
        internal M128A _6;
        internal M128A _7;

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
            // The span over _0 covers all 8 fields only because they are laid out one after
            // another in declaration order. Changing the fields changes what it reads.
            fixed (M128A* ptr = &_0)
            {
                // length must be between 0 and 8, and target must hold at least that many items,
                // or this throws.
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
                return new ReadOnlySpan<M128A>(ptr, SpanLength).Slice(0, length).ToArray();
            }
        }

        /// <summary>
        /// Performs an implicit conversion from <see cref="ReadOnlySpan{M128A}"/> to <see cref="__M128A_8"/>.
        /// </summary>
        /// <param name="value">The source ReadOnlySpan.</param>
        /// <returns>The resulting inline array.</returns>
        /// <notes>If the span is smaller than the inline array, the rest of the inline array
        /// will be zero. If the span is larger than the inline array length, the extra
        /// items are ignored.</notes>
        public static unsafe implicit operator __M128A_8(scoped ReadOnlySpan<M128A> value)
        {
            Unsafe.SkipInit(out __M128A_8 result);
            Span<M128A> resultSpan = new(&result._0, SpanLength);
            // Fills slots 0 to value.Length - 1, so the clear below needs value.Length to be at
            // most 8.
            value.CopyTo(resultSpan);
            var written = value.Length;
            // Zeroes the remaining slots. For example, 3 items leave slots 3 to 7 (5 items)
            // cleared.
            resultSpan.Slice(written, SpanLength - written).Clear();
            return result;
        }
    }
}
