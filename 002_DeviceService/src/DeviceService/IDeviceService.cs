/*
 * Contract every device service meets: an init result, a connect call, and mode-change and
 * APK-install progress events.
 */
namespace DeviceService
{
    public interface IDeviceService
    {
        int GetInitResult();

        int ConnectDevice();

        event DeviceModeChangedEventHander DeviceModeChangedEvent;

        event InstallApkProgressChangeEventHandle InstallApkProgressChangeEvent;
    }
}
