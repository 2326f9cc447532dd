// Stand-in for the download library the download service is built on: the state of a download
// and the handlers of its events.
namespace Downloader.Business.Contract.Enums
{
    /// <summary>
    /// Where a download stands.
    /// </summary>
    public enum DownloadState
    {
    }
}

namespace Downloader.Business.Contract.Events
{
    /// <summary>
    /// The handlers of the events that start and end a download.
    /// </summary>
    public static class DownloadDelegates
    {
        public delegate void DownloadStartedHandler(object sender);
        public delegate void DownloadCompletedHandler(object sender);
        public delegate void DownloadStoppedHandler(object sender);
        public delegate void DownloadCancelledHandler(object sender);
    }

    /// <summary>
    /// downloadSize of totalSize bytes are on disk.
    /// </summary>
    public delegate void DownloadProgressHandler(object sender, long downloadSize, long totalSize);
}
