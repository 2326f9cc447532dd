/*
 * Declares a download contract. Start takes a target path and a source Uri, Stop takes nothing,
 * State exposes a DownloadState, and five events cover start, completion, stop, cancellation and
 * progress.
 */
using Downloader.Business.Contract.Enums;
using Downloader.Business.Contract.Events;
using System;

namespace ComponentPart.Services
{
    public interface IDownloadService
    {
        void Start(string path, Uri uri);
        void Stop();

        DownloadState State { get; }
        event DownloadDelegates.DownloadStartedHandler DownloadStartedEvent;
        event DownloadDelegates.DownloadCompletedHandler DownloadCompletedEvent;
        event DownloadDelegates.DownloadStoppedHandler DownloadStopedEvent;
        event DownloadDelegates.DownloadCancelledHandler DownloadCancelledEvent;
        event DownloadProgressHandler DownloadProgressEvent;
    }
}
