using System;

namespace DeviceService.FilesManager
{
    /// <summary>
    /// The photo just loaded, with the size in bytes loaded so far.
    /// </summary>
    public class LoadPhotosProgressEventArgs : EventArgs
    {
        private PhotoInfoWrapper photoInfo;
        private long size;

        public PhotoInfoWrapper PhotoInfo
        {
            get
            {
                return photoInfo;
            }
            set
            {
                photoInfo = value;
            }
        }

        public long loadSize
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
    }
}
