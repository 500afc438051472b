namespace Windows.Win32.UI.Controls
{
    // A toolbar button, in its 64-bit layout (six reserved bytes).
    internal struct TBBUTTON
    {
        internal int iBitmap;

        internal int idCommand;

        internal byte fsState;

        internal byte fsStyle;

        internal __byte_6 bReserved;

        internal nuint dwData;

        internal nint iString;
    }
}
