using System.Collections.Generic;
using DeviceService.FilesManager;

namespace GalveNix
{
    public partial class MediaWrapper
    {
        /// <summary>
        /// Kept in a static field so the native side cannot call a collected delegate.
        /// </summary>
        unsafe private static readonly Module1.LoadMediaProgressCallback m_loadMediaCallback = OnLoadMediaProgress;

        private Dictionary<string, MediaInfoWrapper> m_medias;

        /// <summary>
        /// Binds the media manager of the handle and loads one kind (0 all, 1 music, 2 video), keyed
        /// by path on the device. Returns null when no device has the handle.
        /// </summary>
        unsafe private Dictionary<string, MediaInfoWrapper> GetMedias(int deviceHandle, int kind)
        {
            if ((deviceHandle != m_deviceHandle) || (null == m_pMediaManager))
            {
                m_pMediaManager = Module1.IosGetMediaManager(deviceHandle);
                m_deviceHandle = deviceHandle;
            }
            if (null == m_pMediaManager)
            {
                return null;
            }
            m_medias = new Dictionary<string, MediaInfoWrapper>();
            // The native callback is static; it reaches this instance through m_pThis.
            m_pThis = this;
            Module1.IosMediaManagerLoad(m_pMediaManager, kind, m_loadMediaCallback);
            Dictionary<string, MediaInfoWrapper> items = m_medias;
            m_medias = null;
            return items;
        }

        unsafe private static void OnLoadMediaProgress(int loadCount, int totalCount, MediaInfo* info)
        {
            MediaInfoWrapper item = new MediaInfoWrapper();
            item.Name = new string(info->wszName);
            item.Path = new string(info->wszPath);
            item.Size = info->FileSize;
            item.Kind = info->Kind;
            m_pThis.m_medias[item.Path] = item;

            LoadMediaProgressEventArgs arg = new LoadMediaProgressEventArgs();
            arg.Info = item;
            arg.LoadCount = loadCount;
            arg.TotalCount = totalCount;
            m_pThis.raise_LoadMediaProgressEvent(m_pThis, arg);
        }
    }
}
