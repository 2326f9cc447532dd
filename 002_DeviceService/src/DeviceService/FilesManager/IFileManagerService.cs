namespace DeviceService.FilesManager
{
    /// <summary>
    /// File manager of an iOS device, imported by the host through MEF.
    /// </summary>
    public interface IFileManagerService
    {
    }
}
