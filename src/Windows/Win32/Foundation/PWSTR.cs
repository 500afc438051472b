using System;
using System.Diagnostics;

namespace Windows.Win32.Foundation
{
    // A pointer to a null-terminated string of 16-bit Unicode characters.
    [DebuggerDisplay("{DebuggerDisplay}")]
    internal readonly unsafe struct PWSTR : IEquatable<PWSTR>
    {
        internal readonly char* Value;

        internal PWSTR(char* value)
        {
            Value = value;
        }

        public static implicit operator char*(PWSTR value) => value.Value;
        public static implicit operator PWSTR(char* value) => new(value);
        public static implicit operator PCWSTR(PWSTR value) => new(value.Value);

        public static bool operator ==(PWSTR left, PWSTR right) => left.Value == right.Value;
        public static bool operator !=(PWSTR left, PWSTR right) => !(left == right);
        public bool Equals(PWSTR other) => Value == other.Value;
        public override bool Equals(object obj) => obj is PWSTR other && Equals(other);
        public override int GetHashCode() => ((nint)Value).GetHashCode();

        // The characters up to the terminating null, or null for a null pointer.
        public override string ToString() => Value == null ? null : new string(Value);

        private string DebuggerDisplay => ToString();
    }
}
