/*
 * Wraps a window handle as a native-sized integer, shaped like HANDLE. Zero is the Null window
 * that IsNull detects. Conversion to nint is implicit, conversion from nint is explicit, and
 * equality compares the raw value.
 */
using System;
using System.Diagnostics;

namespace Windows.Win32.Foundation
{
    // A handle to a window.
    [DebuggerDisplay("{Value}")]
    internal readonly struct HWND : IEquatable<HWND>
    {
        internal readonly nint Value;

        internal HWND(nint value)
        {
            Value = value;
        }

        internal static HWND Null => new();
        internal bool IsNull => Value == 0;
        public static implicit operator nint(HWND value) => value.Value;
        /// <summary>
        /// This cast is explicit, so a number becomes a window handle only through a visible cast.
        /// </summary>
        public static explicit operator HWND(nint value) => new(value);

        public static bool operator ==(HWND left, HWND right) => left.Value == right.Value;
        public static bool operator !=(HWND left, HWND right) => !(left == right);
        public bool Equals(HWND other) => Value == other.Value;
        public override bool Equals(object obj) => obj is HWND other && Equals(other);
        public override int GetHashCode() => Value.GetHashCode();
    }
}
