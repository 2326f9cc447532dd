/*
 * Implements IAppManagerService and is exported through MEF under that interface. It holds a
 * native app-manager pointer and a device handle, which the constructor sets to null and -1 before
 * any device is bound. Load progress reaches subscribers by one path: OnLoadProgressChanged packs
 * the count, total and app info into event args and passes them to raise_LoadAppProgressEvent.
 */
using System;
using System.ComponentModel.Composition;
using DeviceService.FilesManager;

namespace GalveNix
{
    [Export(typeof(IAppManagerService))]
    public class AppWrapper : IAppManagerService, IDisposable
    {
        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        unsafe public AppWrapper()
        {
            // -1 means no device handle has been stored yet.
            m_hDeviceHandle = -1;
            m_pAppManager = null;
        }



        #region IAppManagerService Members

        public virtual event LoadAppProgressEventHandler LoadAppProgressEvent;

        protected virtual void raise_LoadAppProgressEvent(object sender, LoadAppProgressEventArgs e)
        {
            // Copying the delegate to a local first means an unsubscribe on another thread between
            // the null check and the call cannot leave a null delegate to invoke.
            LoadAppProgressEventHandler handler = LoadAppProgressEvent;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        /// <summary>
        /// For example, index 3 and total 10 arrive as LoadCount 3 and TotalCount 10, with the same
        /// info object attached.
        /// </summary>
        void OnLoadProgressChanged(int index, int total, AppInfoWrapper info)
        {
            LoadAppProgressEventArgs arg = new LoadAppProgressEventArgs();
            arg.Info = info;
            arg.LoadCount = index;
            arg.TotalCount = total;
            raise_LoadAppProgressEvent(this, arg);

        }
       

        #endregion

        unsafe private IAppManager * m_pAppManager;
        private int m_hDeviceHandle;
    }
}
