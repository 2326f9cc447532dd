using System;
using System.Runtime.InteropServices;
using GalveNix;

internal static partial class Module1
{
    /// <summary>
    /// Called by the native media load once per item with the count loaded so far and the total;
    /// the item is valid only during the call.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate void LoadMediaProgressCallback(int loadCount, int totalCount, MediaInfo* info);

    /// <summary>
    /// Each Get call binds the manager of the device behind the handle and returns null when no
    /// device has that handle.
    /// </summary>
    [DllImport("GalveNixDevice.dll")]
    public static unsafe extern IMediaManager* IosGetMediaManager(Int32 deviceHandle);

    [DllImport("GalveNixDevice.dll")]
    public static unsafe extern IFileManager* IosGetFileManager(Int32 deviceHandle);

    [DllImport("GalveNixDevice.dll")]
    public static unsafe extern IIPhotoManager* IosGetPhotoManager(Int32 deviceHandle);

    [DllImport("GalveNixDevice.dll")]
    public static unsafe extern IScanDevice* IosGetScanDevice(Int32 deviceHandle);

    /// <summary>
    /// Loads the media of one kind (0 all, 1 music, 2 video), calling back once per item; returns
    /// the number loaded, or a negative code.
    /// </summary>
    [DllImport("GalveNixDevice.dll")]
    public static unsafe extern int IosMediaManagerLoad(IMediaManager* mediaManager, int kind, LoadMediaProgressCallback callback);

    /// <summary>
    /// Scan and clean write their progress into the block until they set Completed, and return the
    /// number of files found or removed, or a negative code.
    /// </summary>
    [DllImport("GalveNixDevice.dll")]
    public static unsafe extern int IosScanJunkFiles(IScanDevice* scanDevice, [In] [Out] ProcessInfo* info);

    [DllImport("GalveNixDevice.dll")]
    public static unsafe extern int IosCleanJunkFiles(IScanDevice* scanDevice, [In] [Out] ProcessInfo* info);
}
