/*
 * Wraps the signed, pointer-sized value a window procedure returns. Conversion with nint is
 * implicit in both directions, so a handler can return a number directly. Equality and hashing
 * compare the raw value.
 */
using System;
using System.Diagnostics;

namespace Windows.Win32.Foundation
{
    // A message result (LONG_PTR).
    [DebuggerDisplay("{Value}")]
    internal readonly struct LRESULT : IEquatable<LRESULT>
    {
        internal readonly nint Value;

        internal LRESULT(nint value)
        {
            Value = value;
        }

        public static implicit operator nint(LRESULT value) => value.Value;
        /// <summary>
        /// Returning (nint)0 from a handler, for example, yields an LRESULT whose Value is 0.
        /// </summary>
        public static implicit operator LRESULT(nint value) => new(value);

        public static bool operator ==(LRESULT left, LRESULT right) => left.Value == right.Value;
        public static bool operator !=(LRESULT left, LRESULT right) => !(left == right);
        public bool Equals(LRESULT other) => Value == other.Value;
        public override bool Equals(object obj) => obj is LRESULT other && Equals(other);
        public override int GetHashCode() => Value.GetHashCode();
    }
}
