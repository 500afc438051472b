namespace Windows.Win32.System.Diagnostics.Debug
{
    // Describes an exception; ExceptionRecord chains to a nested exception's record.
    internal unsafe struct EXCEPTION_RECORD
    {
        internal uint ExceptionCode;

        internal uint ExceptionFlags;

        internal EXCEPTION_RECORD* ExceptionRecord;

        internal void* ExceptionAddress;

        internal uint NumberParameters;

        internal __nuint_15 ExceptionInformation;
    }
}
