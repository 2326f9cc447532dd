using System.Runtime.InteropServices;

namespace CYSAREX.Foundation.Struct
{
    /// <summary>
    /// The folder flag byte at 4, the position at 8 and four 24-byte strings at 12, 36, 60 and 84;
    /// Module1 reaches them by offset.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 108)]
    internal struct CBookmark
    {
    }
}
