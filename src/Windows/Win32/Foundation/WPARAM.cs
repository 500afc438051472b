/*
 * Wraps an unsigned, pointer-sized message parameter. Conversion with nuint is implicit in both
 * directions, and equality and hashing use the raw value.
 */
using System;
using System.Diagnostics;

namespace Windows.Win32.Foundation
{
    // A message parameter (UINT_PTR).
    [DebuggerDisplay("{Value}")]
    internal readonly struct WPARAM : IEquatable<WPARAM>
    {
        /// <summary>
        /// The value is unsigned, unlike LPARAM, so it holds no negative numbers; a signed value
        /// must be cast to nuint first.
        /// </summary>
        internal readonly nuint Value;

        internal WPARAM(nuint value)
        {
            Value = value;
        }

        public static implicit operator nuint(WPARAM value) => value.Value;
        public static implicit operator WPARAM(nuint value) => new(value);

        public static bool operator ==(WPARAM left, WPARAM right) => left.Value == right.Value;
        public static bool operator !=(WPARAM left, WPARAM right) => !(left == right);
        public bool Equals(WPARAM other) => Value == other.Value;
        public override bool Equals(object obj) => obj is WPARAM other && Equals(other);
        public override int GetHashCode() => Value.GetHashCode();
    }
}
