namespace Windows.Win32.System.Diagnostics.Debug
{
    // An exception's record and the processor context at the time it was raised.
    internal unsafe struct EXCEPTION_POINTERS
    {
        internal EXCEPTION_RECORD* ExceptionRecord;

        internal CONTEXT* ContextRecord;
    }
}
