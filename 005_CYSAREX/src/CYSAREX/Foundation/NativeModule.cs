using System.Runtime.InteropServices;

namespace CYSAREX.Foundation
{
    /// <summary>
    /// Functions of the native log library.
    /// </summary>
    internal static class NativeModule
    {
        /// <summary>
        /// Starts the log in the folder pszLogFolder points to (0: the folder the library is set
        /// to), writing the levels in nLevelMask. Returns nonzero once the log is started, 0 when
        /// it cannot start.
        /// </summary>
        [DllImport("NativeLog.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int InitializeLog(nint pszLogFolder, uint nLevelMask);
    }
}
