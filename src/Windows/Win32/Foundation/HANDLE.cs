/*
 * Wraps a native-sized handle value. The default value is zero, which Null returns and IsNull
 * tests. Equality and hashing use the raw pointer-sized value.
 */
using System;
using System.Diagnostics;

namespace Windows.Win32.Foundation
{
    // A handle to an object.
    [DebuggerDisplay("{Value}")]
    internal readonly struct HANDLE : IEquatable<HANDLE>
    {
        internal readonly nint Value;

        internal HANDLE(nint value)
        {
            Value = value;
        }

        internal static HANDLE Null => new();
        internal bool IsNull => Value == 0;
        public static implicit operator nint(HANDLE value) => value.Value;
        /// <summary>
        /// This cast is explicit, so a plain integer becomes a handle only through a visible cast.
        /// The value is kept exactly as given.
        /// </summary>
        public static explicit operator HANDLE(nint value) => new(value);

        public static bool operator ==(HANDLE left, HANDLE right) => left.Value == right.Value;
        public static bool operator !=(HANDLE left, HANDLE right) => !(left == right);
        public bool Equals(HANDLE other) => Value == other.Value;
        public override bool Equals(object obj) => obj is HANDLE other && Equals(other);
        public override int GetHashCode() => Value.GetHashCode();
    }
}
