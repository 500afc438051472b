namespace Windows.Win32.Foundation
{
    // A rectangle by its upper-left and lower-right corners.
    internal struct RECT
    {
        internal int left;
        internal int top;
        internal int right;
        internal int bottom;
    }
}
