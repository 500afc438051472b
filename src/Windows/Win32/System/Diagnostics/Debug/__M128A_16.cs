/*
 * Stores sixteen M128A values inline as fields _0 to _15. It reads or writes them as a span by
 * pinning _0 and treating the sixteen fields as one contiguous run. CopyTo and ToArray read a
 * leading slice of that run, and the implicit conversion copies a span in.
 */
using global::System;
using global::System.Runtime;
using global::System.Runtime.CompilerServices;

namespace Windows.Win32.System.Diagnostics.Debug;

internal unsafe struct __M128A_16
{
    private const int SpanLength = 16;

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

    internal readonly int Length => SpanLength;

    internal readonly void CopyTo(Span<M128A> target, int length = SpanLength)
    {
        fixed (M128A* pThis = &_0)
        {
            ReadOnlySpan<M128A> span = new ReadOnlySpan<M128A>(pThis, SpanLength);
            // A length above 16 or below zero makes Slice throw, so callers can only read a
            // prefix.
            span = span.Slice(0, length);
            span.CopyTo(target);
        }
    }

    internal readonly M128A[] ToArray(int length = SpanLength)
    {
        fixed (M128A* pThis = &_0)
        {
            ReadOnlySpan<M128A> span = new ReadOnlySpan<M128A>(pThis, SpanLength);
            span = span.Slice(0, length);
            return span.ToArray();
        }
    }

    public static implicit operator __M128A_16(ReadOnlySpan<M128A> value)
    {
        Unsafe.SkipInit(out __M128A_16 result);
        Span<M128A> destination = new Span<M128A>(&result._0, SpanLength);
        value.CopyTo(destination);
        int sliceLength = value.Length;
        // SkipInit leaves result unset, so the tail is cleared. For example, a 3-element input
        // fills _0 to _2 and zeroes _3 to _15.
        destination.Slice(sliceLength, SpanLength - sliceLength).Clear();
        return result;
    }
}
