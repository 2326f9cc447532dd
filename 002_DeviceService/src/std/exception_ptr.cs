/*
 * Managed view of a native exception pointer as an opaque 8-byte struct. Copy and Destroy forward
 * the raw pointers to native helper exports, which do all the work.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal static partial class Module1
{
    /// <summary>
    /// Returns a pointer whose meaning is set by the native helper; Copy discards it.
    /// </summary>
    [DllImport("module0-6605.dll")]
    [SpecialName]
    public static unsafe extern void* __ExceptionPtrCopy([In] [Out] void* destination, [In] void* source);

    [DllImport("module0-6605.dll")]
    [SpecialName]
    public static unsafe extern void __ExceptionPtrDestroy([In] [Out] void* target);
}

namespace std
{
    /// <summary>
    /// The fixed size matches the native layout, so instances can be passed to the helpers by
    /// pointer.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct exception_ptr
    {
        public static unsafe void Copy(exception_ptr* destination, exception_ptr* source)
        {
            Module1.__ExceptionPtrCopy(destination, source);
        }

        public static unsafe void Destroy(exception_ptr* target)
        {
            Module1.__ExceptionPtrDestroy(target);
        }
    }
}
