/*
 * Platform-invoke entry points into the native Android device library. Device, handle and
 * base-info records cross as raw pointers. AnDeviceGetDevice fills all three, and the other calls
 * take one of them back to query connection, debug mode, installation, root or authorization, or
 * to install an APK or reboot.
 */
using System;
using System.Runtime.InteropServices;

internal static partial class Module1
{
    [DllImport("DeviceServiceAndroid.dll")]
    public static extern Int32 AnDeviceDetect();
    [DllImport("DeviceServiceAndroid.dll")]
    public static unsafe extern int AnDeviceInstallApk([In] [Out] AnDevice* device, sbyte* apkPath);
    /// <summary>
    /// Boolean results use the default marshaling of a four-byte Win32 BOOL.
    /// </summary>
    [DllImport("DeviceServiceAndroid.dll")]
    public static unsafe extern Boolean AnDeviceIsConnected(void* deviceHandle);

    [DllImport("DeviceServiceAndroid.dll")]
    public static unsafe extern Boolean AnDeviceIsDebugModel([In] [Out] AnDevice* device);

    [DllImport("DeviceServiceAndroid.dll")]
    public static unsafe extern Boolean AnDeviceIsInstallApk([In] [Out] AnDevice* device);

    [DllImport("DeviceServiceAndroid.dll")]
    public static unsafe extern bool AnDeviceIsRoot(__AndBaseInfo* baseInfo);

    [DllImport("DeviceServiceAndroid.dll")]
    public static unsafe extern int AnDeviceRebootDevice([In] [Out] AnDevice* device);

    /// <summary>
    /// Takes an untyped pointer, so callers pass the base-info record without a cast.
    /// </summary>
    [DllImport("DeviceServiceAndroid.dll")]
    public static unsafe extern int AnAuthenticateShow(void * baseInfo);

    /// <summary>
    /// Hands out the detected device, its connection handle and its base info record; the record
    /// stays owned by the native side. Returns 0 on success.
    /// </summary>
    [DllImport("DeviceServiceAndroid.dll")]
    public static unsafe extern int AnDeviceGetDevice(AnDevice** device, void** deviceHandle, __AndBaseInfo** baseInfo);
}
