namespace GalveNix
{
    /// <summary>
    /// Opaque native managers of one bound device; only the native library touches their contents.
    /// </summary>
    public unsafe struct IAppManager
    {
    }

    public unsafe struct IFileManager
    {
    }

    public unsafe struct IMediaManager
    {
    }

    public unsafe struct IIPhotoManager
    {
    }

    public unsafe struct IScanDevice
    {
    }

    /// <summary>
    /// Layout must match the native struct byte for byte: the size in bytes, the media kind
    /// (1 music, 2 video), then the name and the path on the device, each 260 UTF-16 characters
    /// ended by a null.
    /// </summary>
    public unsafe struct MediaInfo
    {
        public long FileSize;

        public int Kind;

        public fixed char wszName[260];

        public fixed char wszPath[260];
    }

    /// <summary>
    /// Progress block the native scan and clean write while the managed side polls it: the size
    /// and count of the files so far, a 260-character UTF-16 message ended by a null, and one-byte
    /// flags where nonzero means set. The native side sets Completed last.
    /// </summary>
    public unsafe struct ProcessInfo
    {
        public long FileSize;

        public fixed char wszMessage[260];

        public int FilesCount;

        public int SuspectCount;

        public bool Completed;

        public bool ScanOrClean;
    }
}
