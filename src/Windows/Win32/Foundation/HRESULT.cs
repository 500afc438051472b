/*
 * Wraps a COM result code as its 32-bit int, and the sign bit decides success. Zero and positive
 * codes such as S_FALSE (1) count as Succeeded. ThrowOnFailure passes the value to the framework,
 * which throws for failures; otherwise it returns this same value so calls can chain.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Runtime.InteropServices;

namespace Windows.Win32.Foundation
{
    // A COM result code: negative values are failures.
    [DebuggerDisplay("{Value}")]
    internal readonly struct HRESULT : IEquatable<HRESULT>
    {
        internal readonly int Value;

        internal HRESULT(int value)
        {
            Value = value;
        }

        public static implicit operator int(HRESULT value) => value.Value;
        public static explicit operator HRESULT(int value) => new(value);

        public static bool operator ==(HRESULT left, HRESULT right) => left.Value == right.Value;
        public static bool operator !=(HRESULT left, HRESULT right) => !(left == right);
        public bool Equals(HRESULT other) => Value == other.Value;
        public override bool Equals(object obj) => obj is HRESULT other && Equals(other);
        public override int GetHashCode() => Value.GetHashCode();

        internal bool Succeeded => Value >= 0;
        internal bool Failed => Value < 0;

        internal HRESULT ThrowOnFailure()
        {
            // Marshal.ThrowExceptionForHR throws only for negative values. For success codes it
            // returns, and the method then returns this value.
            Marshal.ThrowExceptionForHR(Value);
            return this;
        }

        /// <summary>
        /// Formats the value as eight uppercase hex digits, showing a negative value in two's
        /// complement; e.g. -2147467259 prints as 0x80004005.
        /// </summary>
        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "0x{0:X8}", Value);
    }
}
