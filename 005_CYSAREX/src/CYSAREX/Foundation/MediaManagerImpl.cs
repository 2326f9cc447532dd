namespace CYSAREX.Foundation
{
    /// <summary>
    /// Media manager; created once by the system context, which disposes it on release
    /// </summary>
    public class MediaManagerImpl : IMediaManager
    {
        #region IDisposable Members

        /// <summary>
        /// Dispose; nothing native is held, so nothing is left to free
        /// </summary>
        public void Dispose()
        {
        }

        #endregion
    }
}
