/*
 * Wraps the Win32 BOOL as a 32-bit int so it keeps its native size across interop. It converts to
 * and from bool and int. Equality compares the raw int, so 1 and 2 are unequal as BOOL even though
 * both convert to true.
 */
using System;
using System.Diagnostics;

namespace Windows.Win32.Foundation
{
    // The Win32 BOOL: a 32-bit int, zero is false and any other value true.
    [DebuggerDisplay("{Value}")]
    internal readonly struct BOOL : IEquatable<BOOL>
    {
        internal readonly int Value;

        internal BOOL(int value)
        {
            Value = value;
        }

        internal BOOL(bool value)
        {
            // true is stored as 1 and false as 0.
            Value = value ? 1 : 0;
        }

        /// <summary>
        /// Any nonzero value reads as true, e.g. -1 or 2.
        /// </summary>
        public static implicit operator bool(BOOL value) => value.Value != 0;
        public static implicit operator BOOL(bool value) => new(value);
        public static implicit operator int(BOOL value) => value.Value;
        /// <summary>
        /// The cast is explicit and keeps the int exactly as given; it is not reduced to 0 or 1.
        /// </summary>
        public static explicit operator BOOL(int value) => new(value);

        public static bool operator ==(BOOL left, BOOL right) => left.Value == right.Value;
        public static bool operator !=(BOOL left, BOOL right) => !(left == right);
        public bool Equals(BOOL other) => Value == other.Value;
        public override bool Equals(object obj) => obj is BOOL other && Equals(other);
        public override int GetHashCode() => Value.GetHashCode();
    }
}
