namespace Windows.Win32.System.Ole
{
    // The number of menu items in each of the six groups of a shared in-place menu.
    internal struct OLEMENUGROUPWIDTHS
    {
        internal __int_6 width;
    }
}
