using System;

namespace DeviceService.ScanFiles
{
    /// <summary>
    /// Snapshot of a junk file run: the size and count of the files found (scan) or removed
    /// (clean) so far, the suspect count, the current message, and whether the run has completed.
    /// </summary>
    public class JunkFilesProgressEventArgs : EventArgs
    {
        private long fileSize;
        private string message;
        private int fileCount;
        private int suspectCount;
        private bool completed;
        private bool scanOrClean;

        public long FileSize
        {
            get
            {
                return fileSize;
            }
            set
            {
                fileSize = value;
            }
        }

        public string Message
        {
            get
            {
                return message;
            }
            set
            {
                message = value;
            }
        }

        public int FileCount
        {
            get
            {
                return fileCount;
            }
            set
            {
                fileCount = value;
            }
        }

        public int SuspectCount
        {
            get
            {
                return suspectCount;
            }
            set
            {
                suspectCount = value;
            }
        }

        public bool Completed
        {
            get
            {
                return completed;
            }
            set
            {
                completed = value;
            }
        }

        /// <summary>
        /// True for a scan, false for a clean.
        /// </summary>
        public bool ScanOrClean
        {
            get
            {
                return scanOrClean;
            }
            set
            {
                scanOrClean = value;
            }
        }
    }
}
