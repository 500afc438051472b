/*
 * Fields follow the native order with default layout. The 13 fields before FloatRegisters add up
 * to 32 bytes, so FloatRegisters starts at offset 32.
 */
namespace Windows.Win32.System.Diagnostics.Debug
{
    // The legacy floating-point and SSE state (XMM_SAVE_AREA32), in its 64-bit layout: 512 bytes.
    internal struct XSAVE_FORMAT
    {
        internal ushort ControlWord;

        internal ushort StatusWord;

        /// <summary>
        /// Only one byte wide, because FXSAVE stores the x87 tag word in its abridged form.
        /// </summary>
        internal byte TagWord;

        internal byte Reserved1;

        internal ushort ErrorOpcode;

        internal uint ErrorOffset;

        internal ushort ErrorSelector;

        internal ushort Reserved2;

        internal uint DataOffset;

        internal ushort DataSelector;

        internal ushort Reserved3;

        internal uint MxCsr;

        internal uint MxCsr_Mask;

        internal __M128A_8 FloatRegisters;

        internal __M128A_16 XmmRegisters;

        internal __byte_96 Reserved4;
    }
}
