namespace CYSAREX.Foundation
{
    /// <summary>
    /// Backup editor; created once by the system context, which disposes it on release
    /// </summary>
    public class BackupEditorManagerImpl : IBackupEditor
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
