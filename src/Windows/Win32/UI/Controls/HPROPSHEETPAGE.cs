using System;
using System.CodeDom.Compiler;
using System.Diagnostics;

namespace Windows.Win32.UI.Controls
{
	/// <summary>
	/// A handle to a ComCtl32 PropertySheet Page.
	/// </summary>
	[DebuggerDisplay("{Value}")]
	[GeneratedCode("Microsoft.Windows.CsWin32", "0.2.138-beta+f3247a3e2a")]
	internal readonly struct HPROPSHEETPAGE : IEquatable<HPROPSHEETPAGE>
	{
		internal readonly nint Value;

		internal HPROPSHEETPAGE(nint value)
		{
			Value = value;
		}

		internal static HPROPSHEETPAGE Null => new();
		internal bool IsNull => Value == 0;
		public static implicit operator nint(HPROPSHEETPAGE value) => value.Value;
		public static explicit operator HPROPSHEETPAGE(nint value) => new(value);

		public static bool operator ==(HPROPSHEETPAGE left, HPROPSHEETPAGE right) => left.Value == right.Value;
		public static bool operator !=(HPROPSHEETPAGE left, HPROPSHEETPAGE right) => !(left == right);
		public bool Equals(HPROPSHEETPAGE other) => Value == other.Value;
		public override bool Equals(object obj) => obj is HPROPSHEETPAGE other && Equals(other);
		public override int GetHashCode() => Value.GetHashCode();
	}
}
