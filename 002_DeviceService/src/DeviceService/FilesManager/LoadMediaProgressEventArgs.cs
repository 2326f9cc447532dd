using System;

namespace DeviceService.FilesManager
{
    /// <summary>
    /// The media item just loaded, with how many are loaded so far out of the total.
    /// </summary>
    public class LoadMediaProgressEventArgs : EventArgs
    {
        private MediaInfoWrapper info;
        private int loadCount;
        private int totalCount;

        public MediaInfoWrapper Info
        {
            get
            {
                return info;
            }
            set
            {
                info = value;
            }
        }

        public int LoadCount
        {
            get
            {
                return loadCount;
            }
            set
            {
                loadCount = value;
            }
        }

        public int TotalCount
        {
            get
            {
                return totalCount;
            }
            set
            {
                totalCount = value;
            }
        }
    }
}
