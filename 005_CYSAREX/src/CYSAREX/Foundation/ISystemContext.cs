using System;

namespace CYSAREX.Foundation
{
    /// <summary>
    /// System context: hands out the shared managers and starts the log
    /// </summary>
    public interface ISystemContext : IDisposable
    {
        /// <summary>
        /// Gets the shared media converter
        /// </summary>
        IMediaConverter GetMediaConverter();

        /// <summary>
        /// Gets the shared HEIC converter
        /// </summary>
        IHeicConverter GetHeicConverter();

        /// <summary>
        /// Gets the shared media manager
        /// </summary>
        IMediaManager GetMediaManager();

        /// <summary>
        /// Gets the shared register manager
        /// </summary>
        IRegisterManagerImpl GetRegisterManager();

        /// <summary>
        /// Gets the shared backup editor
        /// </summary>
        IBackupEditor GetBackupEditor();

        /// <summary>
        /// Starts the native log: 0 on success, a negative code when the log cannot start
        /// </summary>
        int InitLog();
    }
}
