using System;
using System.CodeDom.Compiler;
using System.Diagnostics;

namespace Windows.Win32.UI.WindowsAndMessaging
{
	/// <summary>
	/// A handle to a menu
	/// </summary>
	[DebuggerDisplay("{Value}")]
	[GeneratedCode("Microsoft.Windows.CsWin32", "0.2.138-beta+f3247a3e2a")]
	internal readonly struct HMENU : IEquatable<HMENU>
	{
		internal readonly nint Value;

		internal HMENU(nint value)
		{
			Value = value;
		}

		internal static HMENU Null => new();
		internal bool IsNull => Value == 0;
		public static implicit operator nint(HMENU value) => value.Value;
		public static explicit operator HMENU(nint value) => new(value);

		public static bool operator ==(HMENU left, HMENU right) => left.Value == right.Value;
		public static bool operator !=(HMENU left, HMENU right) => !(left == right);
		public bool Equals(HMENU other) => Value == other.Value;
		public override bool Equals(object obj) => obj is HMENU other && Equals(other);
		public override int GetHashCode() => Value.GetHashCode();
	}
}
