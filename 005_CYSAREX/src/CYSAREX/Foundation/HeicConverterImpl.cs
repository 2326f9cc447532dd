namespace CYSAREX.Foundation
{
    /// <summary>
    /// HEIC converter; created once by the system context, which disposes it on release
    /// </summary>
    public class HeicConverterImpl : IHeicConverter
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
