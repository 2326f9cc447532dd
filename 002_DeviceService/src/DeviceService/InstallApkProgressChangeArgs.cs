/*
 * Event arguments carrying one progress number, filled in by OnInstallApkProgressChanged when it
 * raises InstallApkProgressChangeEvent.
 */
using System;

namespace DeviceService
{
    public class InstallApkProgressChangeArgs : EventArgs
    {
        private  double progressValue;

        public double ProgressValue
        {
            get
            { 
                return progressValue;
            }
            set
            {
                progressValue = value;
            }
        }
    }
}
