namespace DeviceService.FilesManager
{
    /// <summary>
    /// One application of the device, handed out with the load progress.
    /// </summary>
    public class AppInfoWrapper
    {
    }
}
