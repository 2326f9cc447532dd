/*
 * Exports an IServiceManager through MEF. The constructor takes a native TSServiceManager pointer
 * but keeps nothing from it, and release_private is empty, so disposing changes no state.
 */
using System;


using System.ComponentModel.Composition;

using libts.service.ios;

namespace CYSAREX.Foundation
{
    /// <summary>
    /// Service Manager
    /// </summary>
    [Export(typeof(IServiceManager))]
    public class ServiceManagerImpl : IServiceManager, IDisposable
    {
        #region Public Methods

        /// <summary>
        /// Constructor
        /// </summary>
        unsafe public ServiceManagerImpl(TSServiceManager* pServiceManager)
        {
        }

        #endregion

        #region Private Methods
        private void release_private()
        {
        }
        #endregion

        #region Protected Methods
        virtual protected void Dispose(bool is_disposing)
        {
            if (is_disposing)
                release_private();
        }
        #endregion

        #region IDisposable Members

        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose()
        {
            // Dispose(true) runs the managed release path, then SuppressFinalize stops the GC from
            // queuing a finalizer for this object.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
