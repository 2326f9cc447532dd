/*
 * Exported through MEF as the IPhotoManagerService implementation, holding native file-manager and
 * photo-manager pointers for one device at a time. Init caches that binding by device handle, and
 * progress reaches subscribers through OnPhotosProgressChanged and raise_LoadPhotosProgressEvent.
 */
using System;
using System.ComponentModel.Composition;

using DeviceService.FilesManager;
namespace GalveNix
{
    [Export(typeof(IPhotoManagerService))]
    public partial class PhotoWrapper : IPhotoManagerService, IDisposable
    {

        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }


        unsafe public PhotoWrapper()
        {
            m_deviceHandle = -1;
            m_pFileManager = null;
            m_pPhotoManager = null;
        }

        unsafe private void Init(int deviceHandle)
        {
            // The managers are fetched again only when the handle changes or the photo manager is
            // still null. Because the constructor stores -1, a first call with handle 5 always
            // binds. A repeat call with 5 skips the work once the pointer is set.
            if ((deviceHandle != m_deviceHandle) || (IntPtr.Zero==(IntPtr)m_pPhotoManager))
            {
                GetFileManager(deviceHandle);
                GetPhotoManager(deviceHandle);
                // The handle is stored after both managers are fetched, so it names the device
                // they were obtained for.
                m_deviceHandle = deviceHandle;
            }
            
        }



        #region IPhotoManagerService Members


        public virtual event LoadPhotosProgressEventHandler LoadPhotosProgressEvent;

        protected virtual void raise_LoadPhotosProgressEvent(object sender, LoadPhotosProgressEventArgs e)
        {
            LoadPhotosProgressEventHandler handler = LoadPhotosProgressEvent;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        void OnPhotosProgressChanged(double loadSize, double pbValue, PhotoInfoWrapper info)
        {
            LoadPhotosProgressEventArgs arg = new LoadPhotosProgressEventArgs();
            arg.PhotoInfo = info;
            // The cast truncates toward zero, so 1536.7 becomes 1536.
            arg.loadSize = (long)loadSize;

            raise_LoadPhotosProgressEvent(this, arg);
        }

        unsafe private IFileManager* m_pFileManager;
        unsafe private IIPhotoManager* m_pPhotoManager;
        private int m_deviceHandle;

        #endregion
    }
}
