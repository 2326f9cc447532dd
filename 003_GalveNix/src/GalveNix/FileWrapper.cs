/*
 * Exported through MEF as the IFileManagerService implementation. It keeps a native file-manager
 * pointer and a device handle, and its Dispose pattern releases nothing.
 */
using System;
using System.ComponentModel.Composition;
using DeviceService.FilesManager;

namespace GalveNix
{
    [Export(typeof(IFileManagerService))]
    public class FileWrapper : IFileManagerService, IDisposable
    {
        unsafe private IFileManager *m_pFileManager;
        private int m_deviceHandle;

        public FileWrapper()
        {
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
