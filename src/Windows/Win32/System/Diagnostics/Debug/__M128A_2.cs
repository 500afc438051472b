/*
 * Stores two M128A values inline as fields _0 and _1, exposed as a two-element span by pinning _0.
 * It reads out a prefix or builds the struct from a shorter span.
 */
using global::System;
using global::System.Runtime;
using global::System.Runtime.CompilerServices;

namespace Windows.Win32.System.Diagnostics.Debug;

internal unsafe struct __M128A_2
{
    private const int SpanLength = 2;

    internal M128A _0;
    internal M128A _1;

    internal readonly int Length => SpanLength;

    internal readonly void CopyTo(Span<M128A> target, int length = SpanLength)
    {
        fixed (M128A* pThis = &_0)
        {
            ReadOnlySpan<M128A> span = new ReadOnlySpan<M128A>(pThis, SpanLength);
            // A length above 2 or below zero makes Slice throw before anything is copied.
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

    public static implicit operator __M128A_2(ReadOnlySpan<M128A> value)
    {
        Unsafe.SkipInit(out __M128A_2 result);
        Span<M128A> destination = new Span<M128A>(&result._0, SpanLength);
        value.CopyTo(destination);
        int sliceLength = value.Length;
        // Without this clear, SkipInit would leave uncovered slots undefined. A one-element input
        // sets _0 and zeroes _1, and an input longer than 2 throws in CopyTo.
        destination.Slice(sliceLength, SpanLength - sliceLength).Clear();
        return result;
    }
}
