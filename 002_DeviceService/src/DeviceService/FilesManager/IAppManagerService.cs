namespace DeviceService.FilesManager
{
    /// <summary>
    /// Application manager of an iOS device, imported by the host through MEF.
    /// </summary>
    public interface IAppManagerService
    {
        event LoadAppProgressEventHandler LoadAppProgressEvent;
    }
}
