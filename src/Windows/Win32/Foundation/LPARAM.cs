/*
 * Wraps a signed, pointer-sized message parameter. Unlike the handle types, conversion with nint
 * is implicit in both directions, so an LPARAM can be passed or read as a plain number.
 */
using System;
using System.Diagnostics;

namespace Windows.Win32.Foundation
{
    // A message parameter (LONG_PTR).
    [DebuggerDisplay("{Value}")]
    internal readonly struct LPARAM : IEquatable<LPARAM>
    {
        internal readonly nint Value;

        internal LPARAM(nint value)
        {
            Value = value;
        }

        /// <summary>
        /// The value is signed, so a pointer-sized -1 reads back as -1.
        /// </summary>
        public static implicit operator nint(LPARAM value) => value.Value;
        public static implicit operator LPARAM(nint value) => new(value);

        public static bool operator ==(LPARAM left, LPARAM right) => left.Value == right.Value;
        public static bool operator !=(LPARAM left, LPARAM right) => !(left == right);
        public bool Equals(LPARAM other) => Value == other.Value;
        public override bool Equals(object obj) => obj is LPARAM other && Equals(other);
        public override int GetHashCode() => Value.GetHashCode();
    }
}
