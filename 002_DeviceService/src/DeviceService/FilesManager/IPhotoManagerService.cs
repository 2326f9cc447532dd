namespace DeviceService.FilesManager
{
    /// <summary>
    /// Photo manager of an iOS device, imported by the host through MEF.
    /// </summary>
    public interface IPhotoManagerService
    {
        event LoadPhotosProgressEventHandler LoadPhotosProgressEvent;
    }
}
