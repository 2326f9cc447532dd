/*
 * Holds one process-wide system context, which GetInstance creates lazily, and hands out managers
 * the same way. Each getter checks its field, takes that manager's own Mutex, checks again and
 * builds the object only once. Messages from managers reach the application through a
 * DispatchMessageDelegate bound to DispatchMessage. DispatchMessage publishes them to the
 * IEventAggregator given at creation, unless the context has been disposed. A GCHandle keeps that
 * delegate reachable while managers such as RegisterManagerImpl hold it. Dispose sets a disposed
 * flag under m_pDisposeLock, frees the handle, then disposes and clears the lazily created
 * managers, each under its own lock.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.ComponentModel.Composition;

using libts.service.ios;

using CYSAREX.Framework.Core;

/// <summary>
/// Takes any object as the message, so callers can publish whatever event type the aggregator's
/// subscribers expect. It is declared outside the namespace and is internal by default.
/// </summary>
delegate void DispatchMessageDelegate(object message);

namespace CYSAREX.Foundation
{
    /// <summary>
    /// システムコンテキスト
    /// </summary>
    [Export(typeof(ISystemContext))]
    public partial class SystemContextImpl : ISystemContext
    {
        #region Private Fields

        /// <summary>
        /// Set once by GetInstance, where m_cInstanceLock serializes the first creation so two
        /// threads cannot both construct a context.
        /// </summary>
        static private SystemContextImpl m_pInstance = null;
        static private Mutex m_cInstanceLock = new Mutex();

        unsafe private TSSystemContext* m_pSystemContext;
        unsafe private TSCrashCallback* m_pCrashCallback;

        //メッセージングのためのEventAggregator
        private IEventAggregator m_EventAggregator;

        //メッセージディスパッチャのデリゲート
        private DispatchMessageDelegate m_pDispatchMessageDelegate;

        // 7/19 オブジェクトの生存を保証する
        private GCHandle m_hDispatchMessageDelegateHandle;

        #region Singleton

        unsafe private TSSystemFactory* m_pFactory;

        /// <summary>
        /// Each manager field has its own Mutex, so a thread building one manager does not block
        /// threads asking for a different one. The constructor creates each of these locks.
        /// </summary>
        private IFileManager m_pFileManager;
        private Mutex m_pFileManagerLock;

        private IDeviceManager m_pDeviceManager;
        private Mutex m_pDeviceManagerLock;

        private Service.iTunes.IPackageManager m_pPackageManager;
        private Mutex m_pPackageManagerLock;

        private IServiceManager m_pServiceManager;
        private Mutex m_pServiceManagerLock;

        private IBookManager m_pBookManager;
        private Mutex m_pBookManagerLock;

        private IAppManager m_pAppManager;
        private Mutex m_pAppManagerLock;

        private IDesktopManager m_pDesktopManager;
        private Mutex m_pDesktopManagerLock;

        private IInfoManager m_pInfoManager;
        private Mutex m_pInfoManagerLock;

        private IPhotoManager m_pPhotoManager;
        private Mutex m_pPhotoManagerLock;

        private IATHManager m_pATHManager;
        private Mutex m_pATHManagerLock;

        private IDeviceMediaManager m_pDeviceMediaManager;
        private Mutex m_pDeviceMediaManagerLock;

        private ILocalMediaManager m_pLocalMediaManager;
        private Mutex m_pLocalMediaManagerLock;

        private IContactManager m_pContactManager;
        private Mutex m_pContactManagerLock;

        private ICalendarManager m_pCalendarManager;
        private Mutex m_pCalendarManagerLock;

        private INoteManager m_pNoteManager;
        private Mutex m_pNoteManagerLock;

        private IBookmarkManager m_pBookmarkManager;
        private Mutex m_pBookmarkManagerLock;

        private IItunesBackupDecrypt m_piTunesBackupDecrypt;
        private Mutex m_piTunesBackupDecryptLock;

        private IMediaConverter m_pMediaConverter;
        private Mutex m_pMediaConverterLock;

        private IHeicConverter m_pHeicConverter;
        private Mutex m_pHeicConverterLock;

        private IMediaManager m_pMediaManager;
        private Mutex m_pMediaManagerLock;

        private IRegisterManagerImpl m_pRegisterManager;
        private Mutex m_pRegisterManagerLock;

        private IBackupEditor m_pBackupEditorManager;
        private Mutex m_pBackupEditorManagerLock;

        #endregion

        //多重にリソースが解放されないようにする
        private Int32 m_bDisposed;
        /// <summary>
        /// Guards m_bDisposed, which both DispatchMessage and release_private read and write.
        /// </summary>
        private Mutex m_pDisposeLock;
        #endregion

        #region Public Methods
        /// <summary>
        /// インスタンスを返す
        /// </summary>
        /// <param name="eventAggregator"></param>
        static public SystemContextImpl GetInstance(IEventAggregator eventAggregator)
        {
            // The unlocked check skips the Mutex wait once the instance exists. Only the call that
            // creates the context uses eventAggregator; later calls ignore their argument.
            if (null == m_pInstance)
            {
                m_cInstanceLock.WaitOne();
                try
                {
                    // Checked again under the lock because another thread may have created the
                    // instance between the first check and WaitOne.
                    if (null == m_pInstance)
                    {
                        m_pInstance = new SystemContextImpl(eventAggregator);
                    }
                }
                finally
                {
                    // A Mutex belongs to the thread that waited on it, so releasing it in finally
                    // keeps the release on that thread even if the constructor throws.
                    m_cInstanceLock.ReleaseMutex();
                }
            }
            return m_pInstance;
        }

        /// <summary>
        /// MediaConverterを取得する
        /// </summary>
        public virtual IMediaConverter GetMediaConverter()
        {
            // Same double-checked pattern as GetInstance, with a lock for this manager alone; the
            // converter is built on first request, not when the context is created.
            if (null == m_pMediaConverter)
            {
                m_pMediaConverterLock.WaitOne();
                try
                {
                    if (null == m_pMediaConverter)
                    {
                        m_pMediaConverter = new MediaConverterImpl();
                    }
                }
                finally
                {
                    m_pMediaConverterLock.ReleaseMutex();
                }
            }
            return m_pMediaConverter;
        }

        /// <summary>
        /// HeicConverterを取得する
        /// </summary>
        public virtual IHeicConverter GetHeicConverter()
        {
            if (null == m_pHeicConverter)
            {
                m_pHeicConverterLock.WaitOne();
                try
                {
                    if (null == m_pHeicConverter)
                    {
                        m_pHeicConverter = new HeicConverterImpl();
                    }
                }
                finally
                {
                    m_pHeicConverterLock.ReleaseMutex();
                }
            }
            return m_pHeicConverter;
        }

        /// <summary>
        /// IMediaManagerを取得する
        /// </summary>
        public virtual IMediaManager GetMediaManager()
        {
            if (null == m_pMediaManager)
            {
                m_pMediaManagerLock.WaitOne();
                try
                {
                    if (null == m_pMediaManager)
                    {
                        m_pMediaManager = new MediaManagerImpl();
                    }
                }
                finally
                {
                    m_pMediaManagerLock.ReleaseMutex();
                }
            }
            return m_pMediaManager;
        }

        /// <summary>
        /// IRegisterManageImplを取得する
        /// </summary>
        unsafe public virtual IRegisterManagerImpl GetRegisterManager()
        {
            if (null == m_pRegisterManager)
            {
                m_pRegisterManagerLock.WaitOne();
                try
                {
                    if (null == m_pRegisterManager)
                    {
                        // The register manager is handed the delegate bound to DispatchMessage
                        // when it is first created.
                        m_pRegisterManager = new RegisterManagerImpl(m_pDispatchMessageDelegate);
                    }
                }
                finally
                {
                    m_pRegisterManagerLock.ReleaseMutex();
                }
            }
            // Every call returns the same instance until release_private disposes it and clears
            // the field.
            return m_pRegisterManager;
        }

        /// <summary>
        /// IBackupEditorを取得する
        /// </summary>
        public virtual IBackupEditor GetBackupEditor()
        {
            if (null == m_pBackupEditorManager)
            {
                m_pBackupEditorManagerLock.WaitOne();
                try
                {
                    if (null == m_pBackupEditorManager)
                    {
                        m_pBackupEditorManager = new BackupEditorManagerImpl();
                    }
                }
                finally
                {
                    m_pBackupEditorManagerLock.ReleaseMutex();
                }
            }
            return m_pBackupEditorManager;
        }

        /// <summary>
        /// ログを初期化する
        /// </summary>
        unsafe public virtual int InitLog()
        {
            uint err = 0u;

            // A zero result from InitializeLog counts as failure; success leaves err at 0.
            if (NativeModule.InitializeLog(0, 63u) == 0)
            {
                err = 0xC01A002Bu;
            }
            // unchecked reinterprets the uint's bits. The error code has its high bit set, so
            // callers receive it as a negative int while success stays 0.
            return unchecked((int)err);
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// メッセージ送信
        /// </summary>
        /// <param name="message"></param>
        private void DispatchMessage(object message)
        {
            // The constructor creates the delegate before it assigns m_pDisposeLock. A call in
            // that window finds the lock null, and its message is dropped.
            if (m_pDisposeLock == null)
                return;

            m_pDisposeLock.WaitOne();
            try
            {
                // Once release_private sets the flag, messages are dropped instead of published.
                // The check and Publish run under the same lock, so disposal cannot begin partway
                // through a Publish.
                if (0 == m_bDisposed)
                {
                    m_EventAggregator.Publish(message);
                }
            }
            finally
            {
                m_pDisposeLock.ReleaseMutex();
            }
        }

        /// <summary>
        /// Marks the context disposed under m_pDisposeLock, so DispatchMessage drops what comes
        /// later, frees the handle that kept the dispatch delegate alive and releases the managers
        /// this context created. A second call finds the flag set and does nothing.
        /// </summary>
        private void release_private()
        {
            m_pDisposeLock.WaitOne();
            try
            {
                // Returning inside try still runs finally, so the lock is released on the
                // second-call path too.
                if (0 != m_bDisposed)
                    return;
                m_bDisposed = 1;
            }
            finally
            {
                m_pDisposeLock.ReleaseMutex();
            }

            // Reached only once, because the flag guards it; Free on a handle that was already
            // freed would throw. After this the delegate can be collected once no manager holds
            // it.
            m_hDispatchMessageDelegateHandle.Free();

            // Each manager is released under its own lock, so the release cannot overlap a getter
            // that is building the same manager.
            release_manager(ref m_pMediaConverter, m_pMediaConverterLock);
            release_manager(ref m_pHeicConverter, m_pHeicConverterLock);
            release_manager(ref m_pMediaManager, m_pMediaManagerLock);
            release_manager(ref m_pRegisterManager, m_pRegisterManagerLock);
            release_manager(ref m_pBackupEditorManager, m_pBackupEditorManagerLock);
        }

        /// <summary>
        /// Disposes one manager under its own lock and clears its field.
        /// </summary>
        static private void release_manager<T>(ref T manager, Mutex managerLock) where T : class, IDisposable
        {
            // ref lets the helper clear the caller's field itself. The null check makes a manager
            // that was never created, or was already released, a no-op.
            managerLock.WaitOne();
            try
            {
                if (null != manager)
                {
                    manager.Dispose();
                    manager = null;
                }
            }
            finally
            {
                managerLock.ReleaseMutex();
            }
        }

        /// <summary>
        /// Private, so GetInstance is the only way to build a context, and it runs this under
        /// m_cInstanceLock.
        /// </summary>
        unsafe private SystemContextImpl(IEventAggregator eventAggregator)
        {
            m_pSystemContext = null;
            m_pCrashCallback = null;
            m_EventAggregator = eventAggregator;

            m_pFileManager = null;
            m_pFileManagerLock = new Mutex();
            m_pDeviceManager = null;
            m_pDeviceManagerLock = new Mutex();
            m_pPackageManager = null;
            m_pPackageManagerLock = new Mutex();
            m_pServiceManager = null;
            m_pServiceManagerLock = new Mutex();
            m_pBookManager = null;
            m_pBookManagerLock = new Mutex();
            m_pAppManager = null;
            m_pAppManagerLock = new Mutex();
            m_pDesktopManager = null;
            m_pDesktopManagerLock = new Mutex();
            m_pInfoManager = null;
            m_pInfoManagerLock = new Mutex();
            m_pPhotoManager = null;
            m_pPhotoManagerLock = new Mutex();
            m_pATHManager = null;
            m_pATHManagerLock = new Mutex();
            m_pDeviceMediaManager = null;
            m_pDeviceMediaManagerLock = new Mutex();
            m_pLocalMediaManager = null;
            m_pLocalMediaManagerLock = new Mutex();
            m_pContactManager = null;
            m_pContactManagerLock = new Mutex();
            m_pCalendarManager = null;
            m_pCalendarManagerLock = new Mutex();
            m_pNoteManager = null;
            m_pNoteManagerLock = new Mutex();
            m_pBookmarkManager = null;
            m_pBookmarkManagerLock = new Mutex();
            m_piTunesBackupDecrypt = null;
            m_piTunesBackupDecryptLock = new Mutex();
            m_pMediaConverter = null;
            m_pMediaConverterLock = new Mutex();
            m_pHeicConverterLock = new Mutex();
            m_pMediaManagerLock = new Mutex();
            m_pRegisterManager = null;
            m_pRegisterManagerLock = new Mutex();
            m_pBackupEditorManager = null;
            m_pBackupEditorManagerLock = new Mutex();

            // The delegate is bound to this instance's DispatchMessage, so holders of it can send
            // messages without a reference to the context. GCHandle.Alloc keeps it reachable until
            // release_private frees the handle.
            m_pDispatchMessageDelegate = new DispatchMessageDelegate(DispatchMessage);
            m_hDispatchMessageDelegateHandle = GCHandle.Alloc(m_pDispatchMessageDelegate);

            // m_pDisposeLock is assigned last; DispatchMessage's null check covers any call made
            // before this point.
            m_bDisposed = 0;
            m_pDisposeLock = new Mutex();
        }
        #endregion

        #region Protected Methods
        virtual protected void Dispose(bool is_disposing)
        {
            // With is_disposing false nothing is released; the managers and the handle are cleaned
            // up only through an explicit Dispose.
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
            this.Dispose(true);
            // Called after the release so the finalizer queue skips this object.
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
