namespace DeviceService.FilesManager
{
    /// <summary>
    /// One media item of the device: its name, its path on the device, its size in bytes and its
    /// kind (1 music, 2 video).
    /// </summary>
    public class MediaInfoWrapper
    {
        private string name;
        private string path;
        private long size;
        private int kind;

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        public string Path
        {
            get
            {
                return path;
            }
            set
            {
                path = value;
            }
        }

        public long Size
        {
            get
            {
                return size;
            }
            set
            {
                size = value;
            }
        }

        public int Kind
        {
            get
            {
                return kind;
            }
            set
            {
                kind = value;
            }
        }
    }
}
