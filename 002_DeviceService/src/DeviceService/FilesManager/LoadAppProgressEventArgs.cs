/*
 * Carries one application and its load counts to LoadAppProgressEventHandler handlers, one event
 * per application read from the device.
 */
using System;

namespace DeviceService.FilesManager
{
    /// <summary>
    /// The application just loaded, with how many are loaded so far out of the total.
    /// </summary>
    public class LoadAppProgressEventArgs : EventArgs
    {
        private AppInfoWrapper info;
        private int loadCount;
        private int totalCount;

        public AppInfoWrapper Info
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

        /// <summary>
        /// Neither setter checks its value, so nothing keeps LoadCount within 0 to TotalCount, and
        /// handlers that compute a percentage must guard against a TotalCount of zero.
        /// </summary>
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
