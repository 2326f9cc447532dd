using System;

namespace CYSAREX.Foundation
{
    public partial class RegisterManagerImpl : IRegisterManagerImpl
    {
        unsafe private void* m_pRegisterManager;

        /// <summary>
        /// Hands messages on to the system context that created this manager.
        /// </summary>
        private DispatchMessageDelegate m_callBack;

        /// <summary>
        /// Constructor; callBack is the system context's message dispatcher.
        /// </summary>
        unsafe internal RegisterManagerImpl(DispatchMessageDelegate callBack)
        {
            m_callBack = callBack;
            m_pRegisterManager = null;
        }

        /// <summary>
        /// Drops the callback and the native pointer; reached only through Dispose(true), never
        /// from a finalizer.
        /// </summary>
        unsafe private void release_private()
        {
            m_callBack = null;
            m_pRegisterManager = null;
        }

        protected unsafe virtual void Dispose(bool is_disposing)
        {
            if (is_disposing)
                release_private();
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
