namespace DeviceService.ScanFiles
{
    /// <summary>
    /// Scans and cleans the junk files of an iOS device, imported by the host through MEF. Both
    /// calls return -1 when no device can be bound or a run is under way.
    /// </summary>
    public interface IScanJunkFilesService
    {
        event JunkFilesProgressEventHandler JunkFilesStartEvent;

        event JunkFilesProgressEventHandler JunkFilesProgressEvent;

        event JunkFilesProgressEventHandler JunkFilesCompleteEvent;

        int StartScanJunkFiles(int deviceHandle);

        int StartCleanJunkFiles(int deviceHandle);
    }
}
