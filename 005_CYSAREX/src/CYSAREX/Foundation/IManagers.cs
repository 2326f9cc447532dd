using System;

namespace CYSAREX.Foundation
{
    /// <summary>
    /// Service manager
    /// </summary>
    public interface IServiceManager
    {
    }

    /// <summary>
    /// File manager
    /// </summary>
    public interface IFileManager
    {
    }

    /// <summary>
    /// Device manager
    /// </summary>
    public interface IDeviceManager
    {
    }

    /// <summary>
    /// Book manager
    /// </summary>
    public interface IBookManager
    {
    }

    /// <summary>
    /// App manager
    /// </summary>
    public interface IAppManager
    {
    }

    /// <summary>
    /// Desktop manager
    /// </summary>
    public interface IDesktopManager
    {
    }

    /// <summary>
    /// Info manager
    /// </summary>
    public interface IInfoManager
    {
    }

    /// <summary>
    /// Photo manager
    /// </summary>
    public interface IPhotoManager
    {
    }

    /// <summary>
    /// ATH manager
    /// </summary>
    public interface IATHManager
    {
    }

    /// <summary>
    /// Device media manager
    /// </summary>
    public interface IDeviceMediaManager
    {
    }

    /// <summary>
    /// Local media manager
    /// </summary>
    public interface ILocalMediaManager
    {
    }

    /// <summary>
    /// Contact manager
    /// </summary>
    public interface IContactManager
    {
    }

    /// <summary>
    /// Calendar manager
    /// </summary>
    public interface ICalendarManager
    {
    }

    /// <summary>
    /// Note manager
    /// </summary>
    public interface INoteManager
    {
    }

    /// <summary>
    /// Bookmark manager
    /// </summary>
    public interface IBookmarkManager
    {
    }

    /// <summary>
    /// Backup decrypter
    /// </summary>
    public interface IItunesBackupDecrypt
    {
    }

    /// <summary>
    /// Media converter, created and released by the system context
    /// </summary>
    public interface IMediaConverter : IDisposable
    {
    }

    /// <summary>
    /// HEIC converter, created and released by the system context
    /// </summary>
    public interface IHeicConverter : IDisposable
    {
    }

    /// <summary>
    /// Media manager, created and released by the system context
    /// </summary>
    public interface IMediaManager : IDisposable
    {
    }

    /// <summary>
    /// Register manager, created and released by the system context
    /// </summary>
    public interface IRegisterManagerImpl : IDisposable
    {
    }

    /// <summary>
    /// Backup editor, created and released by the system context
    /// </summary>
    public interface IBackupEditor : IDisposable
    {
    }
}
