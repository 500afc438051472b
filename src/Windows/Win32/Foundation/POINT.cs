namespace Windows.Win32.Foundation
{
    // A point by its x- and y-coordinates.
    internal struct POINT
    {
        internal int x;
        internal int y;
    }
}
