using System;
using System.Diagnostics;

namespace Windows.Win32.Foundation
{
    // A pointer to a constant, null-terminated string of 16-bit Unicode characters.
    [DebuggerDisplay("{DebuggerDisplay}")]
    internal readonly unsafe struct PCWSTR : IEquatable<PCWSTR>
    {
        internal readonly char* Value;

        internal PCWSTR(char* value)
        {
            Value = value;
        }

        public static explicit operator char*(PCWSTR value) => value.Value;
        public static implicit operator PCWSTR(char* value) => new(value);

        public static bool operator ==(PCWSTR left, PCWSTR right) => left.Value == right.Value;
        public static bool operator !=(PCWSTR left, PCWSTR right) => !(left == right);
        public bool Equals(PCWSTR other) => Value == other.Value;
        public override bool Equals(object obj) => obj is PCWSTR other && Equals(other);
        public override int GetHashCode() => ((nint)Value).GetHashCode();

        // The characters up to the terminating null, or null for a null pointer.
        public override string ToString() => Value == null ? null : new string(Value);

        private string DebuggerDisplay => ToString();
    }
}
