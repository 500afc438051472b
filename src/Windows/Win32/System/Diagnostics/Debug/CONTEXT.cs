/*
 * Mirrors the x64 CONTEXT record with default sequential layout, so offsets match the native
 * struct only while every field keeps this order and size. ContextFlags says which groups of
 * registers are filled in. The floating-point area is a union: it can be read whole as
 * XSAVE_FORMAT or as separately named slots, and both views start at the same byte.
 */
using System.Runtime.InteropServices;

namespace Windows.Win32.System.Diagnostics.Debug
{
    // A thread's processor registers, in the x64 layout (1232 bytes).
    internal struct CONTEXT
    {
        /// <summary>
        /// P1Home to P6Home are parameter home slots, not processor registers.
        /// </summary>
        internal ulong P1Home;

        internal ulong P2Home;

        internal ulong P3Home;

        internal ulong P4Home;

        internal ulong P5Home;

        internal ulong P6Home;

        // CONTEXT_* flags: which groups of registers are valid.
        internal uint ContextFlags;

        /// <summary>
        /// A second MxCsr also sits inside the floating-point save area, so the record holds two
        /// copies.
        /// </summary>
        internal uint MxCsr;

        internal ushort SegCs;

        internal ushort SegDs;

        internal ushort SegEs;

        internal ushort SegFs;

        internal ushort SegGs;

        internal ushort SegSs;

        internal uint EFlags;

        /// <summary>
        /// These are the debug registers; Dr4 and Dr5 have no slots here.
        /// </summary>
        internal ulong Dr0;

        internal ulong Dr1;

        internal ulong Dr2;

        internal ulong Dr3;

        internal ulong Dr6;

        internal ulong Dr7;

        /// <summary>
        /// The general-purpose registers follow in order from Rax to R15, then the instruction
        /// pointer Rip.
        /// </summary>
        internal ulong Rax;

        internal ulong Rcx;

        internal ulong Rdx;

        internal ulong Rbx;

        internal ulong Rsp;

        internal ulong Rbp;

        internal ulong Rsi;

        internal ulong Rdi;

        internal ulong R8;

        internal ulong R9;

        internal ulong R10;

        internal ulong R11;

        internal ulong R12;

        internal ulong R13;

        internal ulong R14;

        internal ulong R15;

        internal ulong Rip;

        /// <summary>
        /// The floating-point save area. FltSave and the named view both begin at its offset 0.
        /// </summary>
        internal _Anonymous_e__Union Anonymous;

        internal __M128A_26 VectorRegister;

        internal ulong VectorControl;

        internal ulong DebugControl;

        internal ulong LastBranchToRip;

        internal ulong LastBranchFromRip;

        internal ulong LastExceptionToRip;

        internal ulong LastExceptionFromRip;

        /// <summary>
        /// Explicit layout overlays both views on the same bytes, so writing through one changes
        /// what the other reads.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        internal struct _Anonymous_e__Union
        {
            [FieldOffset(0)]
            internal XSAVE_FORMAT FltSave;

            [FieldOffset(0)]
            internal _Anonymous_e__Struct Anonymous;

            /// <summary>
            /// Another view of the same bytes: a header block, the legacy x87 registers, then each
            /// XMM register as its own 16-byte M128A field.
            /// </summary>
            internal struct _Anonymous_e__Struct
            {
                internal __M128A_2 Header;

                internal __M128A_8 Legacy;

                internal M128A Xmm0;

                internal M128A Xmm1;

                internal M128A Xmm2;

                internal M128A Xmm3;

                internal M128A Xmm4;

                internal M128A Xmm5;

                internal M128A Xmm6;

                internal M128A Xmm7;

                internal M128A Xmm8;

                internal M128A Xmm9;

                internal M128A Xmm10;

                internal M128A Xmm11;

                internal M128A Xmm12;

                internal M128A Xmm13;

                internal M128A Xmm14;

                internal M128A Xmm15;
            }
        }
    }
}
