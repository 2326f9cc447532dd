using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal static partial class Module1
{
    /// <summary>
    /// Every call passes pointers into native memory; the pointed-to structures must stay valid for
    /// the whole call.
    /// </summary>
    [DllImport("DeviceServiceAndroid.dll")]
    public static extern Int32 AnDeviceDetect();
    [DllImport("DeviceServiceAndroid.dll")]
    public static unsafe extern int AnDeviceInstallApk([In] [Out] AnDevice* param0, sbyte* param1);
    /// <summary>
    /// The default Boolean marshalling is a 4-byte Win32 BOOL, so the native functions must return
    /// that width.
    /// </summary>
    [DllImport("DeviceServiceAndroid.dll")]
    public static unsafe extern Boolean AnDeviceIsConnected(void* param0);

    [DllImport("DeviceServiceAndroid.dll")]
    public static unsafe extern Boolean AnDeviceIsDebugModel([In] [Out] AnDevice* param0);

    [DllImport("DeviceServiceAndroid.dll")]
    public static unsafe extern Boolean AnDeviceIsInstallApk([In] [Out] AnDevice* param0);

    [DllImport("DeviceServiceAndroid.dll")]
    public static unsafe extern bool AnDeviceIsRoot(__AndBaseInfo* param0);

    [DllImport("DeviceServiceAndroid.dll")]
    public static unsafe extern int AnDeviceRebootDevice([In] [Out] AnDevice* param0);

    [DllImport("DeviceServiceAndroid.dll")]
    public static unsafe extern int AnAuthenticateShow(void * param0);

    /// <summary>
    /// Hands out the detected device, its connection handle and its base info record; the record
    /// stays owned by the native side. Returns 0 on success.
    /// </summary>
    [DllImport("DeviceServiceAndroid.dll")]
    public static unsafe extern int AnDeviceGetDevice(AnDevice** param0, void** param1, __AndBaseInfo** param2);
}
