namespace Windows.Win32.System.Diagnostics.Debug
{
    // A 128-bit register value.
    internal struct M128A
    {
        internal ulong Low;

        internal long High;
    }
}
