namespace DeviceService.FilesManager
{
    /// <summary>
    /// Raised for each application read from the device while the list loads.
    /// </summary>
    public delegate void LoadAppProgressEventHandler(object sender, LoadAppProgressEventArgs e);

    /// <summary>
    /// Raised for each media item read from the device while a media list loads.
    /// </summary>
    public delegate void LoadMediaProgressEventHandler(object sender, LoadMediaProgressEventArgs e);

    /// <summary>
    /// Raised for each photo read from the device with the size loaded so far.
    /// </summary>
    public delegate void LoadPhotosProgressEventHandler(object sender, LoadPhotosProgressEventArgs e);
}
