namespace CYSAREX.Foundation
{
    /// <summary>
    /// Media converter; created once by the system context, which disposes it on release
    /// </summary>
    public class MediaConverterImpl : IMediaConverter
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
