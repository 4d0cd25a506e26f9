/*
 * Supplies copy and destroy operations for an 8-byte buffer whose first four bytes hold the
 * address of separately allocated memory; copying is left to the native library.
 */
namespace dallevik
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [NativeCppClass, StructLayout(LayoutKind.Sequential, Size=8)]
    public struct NativeBuffer
    {
        [SpecialName]
        public static unsafe void CopyConstruct(NativeBuffer* target, NativeBuffer* source)
        {
            NativeMethods.CopyNativeBuffer(target, source);
        }

        [SpecialName]
        public static unsafe void Destruct(NativeBuffer* target)
        {
            // The first word is read as a 32-bit address. It is freed only when nonzero and is
            // then zeroed, so a second Destruct skips the Free.
            uint pointer = (uint)(*(int*)target);
            if (pointer != 0)
            {
                NativeMethods.Free(pointer);
                *(int*)target = 0;
            }
            *(int*)((byte*)target + 4) = 0x7ffffff;
        }
    }
}
