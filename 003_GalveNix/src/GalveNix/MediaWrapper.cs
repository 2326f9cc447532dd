/*
 * Exported through MEF as the IMediaManagerService implementation, it turns media lookups into
 * plain lists. GetMusic, GetVideo and GetMedia each call GetMedias with the same handle plus a
 * fixed selector (1, 2 or 0). Each then copies the values of the returned string-keyed dictionary
 * into a new list. The constructor marks the instance unbound with handle -1 and a null native
 * pointer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using DeviceService.FilesManager;

namespace GalveNix
{
    [Export(typeof(IMediaManagerService))]
    public partial class MediaWrapper : IMediaManagerService, IDisposable
    {
        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        unsafe public MediaWrapper()
        {
            m_deviceHandle = -1;
            m_pMediaManager = null;
        }

        #region IMediaManagerService Members

        public virtual event LoadMediaProgressEventHandler LoadMediaProgressEvent;

        protected virtual void raise_LoadMediaProgressEvent(object sender, LoadMediaProgressEventArgs e)
        {
            LoadMediaProgressEventHandler handler = LoadMediaProgressEvent;
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        public virtual List<MediaInfoWrapper> GetMusic(int deviceHandle)
        {
            // Selector 1 is passed here; the keys are dropped and only the values reach the
            // caller.
            Dictionary<string,MediaInfoWrapper> Items = GetMedias(deviceHandle, 1);
            List<MediaInfoWrapper> retList = new List<MediaInfoWrapper>();
            // A null or empty dictionary yields an empty list, so callers never receive null. Item
            // order is the dictionary's enumeration order.
            if (null != Items && Items.Count > 0)
            {
                foreach (MediaInfoWrapper item in Items.Values)
                {
                    retList.Add(item);
                }
            }
            return retList;
        }

        public virtual List<MediaInfoWrapper> GetVideo(int deviceHandle)
        {
            // Same copy as GetMusic, with selector 2.
            Dictionary<string, MediaInfoWrapper> Items = GetMedias(deviceHandle, 2);
            List<MediaInfoWrapper> retList = new List<MediaInfoWrapper>();
            if (null != Items && Items.Count > 0)
            {
                foreach (MediaInfoWrapper item in Items.Values)
                {
                    retList.Add(item);
                }
            }
            return retList;
        }

        public virtual List<MediaInfoWrapper> GetMedia(int deviceHandle)
        {
            // Same copy as GetMusic, with selector 0.
            Dictionary<string, MediaInfoWrapper> Items = GetMedias(deviceHandle, 0);
            List<MediaInfoWrapper> retList = new List<MediaInfoWrapper>();
            if (null != Items && Items.Count > 0)
            {
                foreach (MediaInfoWrapper item in Items.Values)
                {
                    retList.Add(item);
                }
            }
            return retList;
        }

        /// <summary>
        /// Static, so a single reference is shared by every MediaWrapper instance rather than held
        /// per object.
        /// </summary>
        private static MediaWrapper m_pThis = null;

        unsafe private IMediaManager * m_pMediaManager;
        private int m_deviceHandle;
        #endregion
    }
}
