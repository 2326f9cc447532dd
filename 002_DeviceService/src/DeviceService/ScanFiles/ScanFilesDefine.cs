namespace DeviceService.ScanFiles
{
    /// <summary>
    /// Raised when a junk file scan or clean starts, makes progress and completes.
    /// </summary>
    public delegate void JunkFilesProgressEventHandler(object sender, JunkFilesProgressEventArgs e);
}
