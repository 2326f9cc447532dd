namespace GalveNix
{
    public partial class PhotoWrapper
    {
        /// <summary>
        /// Binds the file manager of the handle; null when no device has the handle.
        /// </summary>
        unsafe private void GetFileManager(int deviceHandle)
        {
            m_pFileManager = Module1.IosGetFileManager(deviceHandle);
        }

        /// <summary>
        /// Binds the photo manager of the handle; null when no device has the handle.
        /// </summary>
        unsafe private void GetPhotoManager(int deviceHandle)
        {
            m_pPhotoManager = Module1.IosGetPhotoManager(deviceHandle);
        }
    }
}
