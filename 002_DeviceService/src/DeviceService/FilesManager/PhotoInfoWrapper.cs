namespace DeviceService.FilesManager
{
    /// <summary>
    /// One photo of the device, handed out with the load progress.
    /// </summary>
    public class PhotoInfoWrapper
    {
    }
}
