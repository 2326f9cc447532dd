/*
 * Android implementation of the device service, a lazily created singleton that turns device mode
 * changes into events. It starts background tasks to connect to a device, watch its debug mode and
 * install an APK, and it also has a routine that polls authorization. Workers report a boxed state
 * code through OnDeviceModeChanged, which records the mode, refreshes the cached device info and
 * raises DeviceModeChangedEvent with that info. Native state arrives as raw pointers to records
 * the native side owns; the root, ROM type and system version queries read from them or from the
 * cached wrapper. Dispose cancels the three token sources.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;

namespace DeviceService
{
   public partial class DeviceServiceAndroid : IDeviceService, IDisposable
   {
       /// <summary>
       /// Guards only the creation of the singleton in GetInstance.
       /// </summary>
       public static Mutex _mut = new Mutex();
       public static Mutex _deviceInfoMutex = new Mutex();
       /// <summary>
       /// Every constructor call also overwrites this, so GetInstance returns the most recently
       /// constructed instance.
       /// </summary>
       private static DeviceServiceAndroid m_instance;

       /// <summary>
       /// Holds the last mode reported through OnDeviceModeChanged, stored as a DeviceState.
       /// </summary>
       private Enum m_currentMode;

       /// <summary>
       /// Points into a record owned by the native library and is null until a device has been
       /// obtained; every reader copies it to a local before checking for null.
       /// </summary>
       public unsafe __AndBaseInfo* m_androidBaseInfo;
       public unsafe void* m_deviceHandle;
       public unsafe AnDevice* m_Andevice;
       public int m_deviceStatus;
       public Boolean m_isConnected;
       public bool m_isInstallApk;

       private CancellationTokenSource m_connectDeviceTaskCTS;
       private CancellationTokenSource m_debugListenTaskCTS;
       public CancellationTokenSource m_authorTaskCTS;

       /// <summary>
       /// Every mode-change event receives this same wrapper by reference, so subscribers hold the
       /// shared object and not a snapshot.
       /// </summary>
       private DeviceInfoWrapper m_currentDeviceInfo;

       public static DeviceServiceAndroid GetInstance()
       {
            // Checks once without the mutex for the common case and again after acquiring it, so
            // two first callers cannot both construct an instance.
            if (null == m_instance)
            {
                _mut.WaitOne();
                if (null == m_instance)
                {
                    m_instance = new DeviceServiceAndroid();
                }
                _mut.ReleaseMutex();
            }
            return m_instance;
       }

       public DeviceServiceAndroid()
       {
           m_instance = this;
           m_isConnected = false;
           m_isInstallApk = false;

           m_currentDeviceInfo = new DeviceInfoWrapper();
           m_connectDeviceTaskCTS = new CancellationTokenSource();
           m_debugListenTaskCTS = new CancellationTokenSource();
           m_authorTaskCTS = new CancellationTokenSource();

       }

       #region IDeviceService Member
       public virtual int GetInitResult()
       {
           return 0;
       }

       /// <summary>
       /// 尝试连接设备，定时监测设备连接状态，监测设备调试模式的开启状态
       /// </summary>
       /// <returns></returns>
       public virtual int ConnectDevice()
       {
           // Both tasks are queued with null state and the method returns 1 at once, without
           // waiting for either. Each token stops its task only if cancelled before the task
           // starts, unless the task itself checks it.
           Task.Factory.StartNew(ConnectDeviceThread, null, m_connectDeviceTaskCTS.Token);

           Task.Factory.StartNew(DebuggingModeListenThread, null, m_debugListenTaskCTS.Token);

           return 1;
       }

       public virtual event DeviceModeChangedEventHander DeviceModeChangedEvent;
       public virtual event InstallApkProgressChangeEventHandle InstallApkProgressChangeEvent;
       #endregion
       public void OnDeviceModeChanged(object sender, EventArgs arg)
       {
            DeviceModeChangedEventArg eventArg = new DeviceModeChangedEventArg();
            // The argument must be an AndroidModeChangedArgs holding a boxed integer; anything
            // else throws here, outside the try. For example, a boxed 5 becomes
            // ENUM_DEVICR_STATE_UNAUTHORIZED.
            var mode = (DeviceState)Enum.ToObject(typeof(DeviceState), ((AndroidModeChangedArgs)arg).Mode);

            m_currentMode = mode;
            eventArg.DeviceMode = mode;
            // Refreshing the cache before raising the event lets subscribers read device info that
            // matches the new mode.
            GetDeviceInfo();
            eventArg.DeviceInfo = new DeviceInfoWrapper();
            eventArg.DeviceInfo = m_currentDeviceInfo;
            // Only subscriber failures are caught. They are written to the console and not
            // rethrown, so the reporting worker keeps running, though subscribers after the
            // failing one are skipped.
            try
            {
                // Copying the delegate to a local keeps the null check and the call on the same
                // subscriber list even if subscriptions change in between.
                DeviceModeChangedEventHander handler = this.DeviceModeChangedEvent;
                if (handler != null)
                {
                    handler(sender, eventArg);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

       }

       /// <summary>
       /// Raises the event synchronously on the caller's thread with this service as sender; with
       /// no subscriber the value is dropped.
       /// </summary>
       public void OnInstallApkProgressChanged(double progressValue)
       {
            InstallApkProgressChangeArgs arg = new InstallApkProgressChangeArgs();
            arg.ProgressValue = progressValue;
            InstallApkProgressChangeEventHandle handler = InstallApkProgressChangeEvent;
            if (handler != null)
            {
                handler(this, arg);
            }
       }


       void InitCallBackSet()
       {

       }
       /// <summary>
       /// install apk
       /// </summary>
       public void InstallApk()
       {
           // Uses the connect token, so Dispose also cancels this task if it has not started yet.
           Task.Factory.StartNew(InstallApkThread, null, m_connectDeviceTaskCTS.Token);
       }

       public void RefreshDevice()
       {
       }

       /// <summary>
       /// 检测授权项目
       /// </summary>
       public unsafe void DetectAuthorization()
       {
            __AndBaseInfo* mInfo = m_androidBaseInfo;
            // Without base info nothing happens, and a zero result from the native prompt is
            // logged.
            if (mInfo != null)
            {
                if (Module1.AnAuthenticateShow(mInfo) == 0)
                {
                    Console.WriteLine("show again done...");
                }
            }
       }

       /// <summary>
       /// Polls every ~3.1 s while the helper app is installed: authorised gives NORMAL once and
       /// stops; otherwise UNAUTHORIZED repeats. Once the install flag drops, or while no device has
       /// been detected, it reports NO_CONNECT.
       /// </summary>
       public unsafe void IsAuthorizationThread(Object param)
       {
          AndroidModeChangedArgs modeArgs = new AndroidModeChangedArgs();
          var mInfo = m_androidBaseInfo;
          while (mInfo != null && mInfo->nApkInstallIsFinsts != 0)
          {
              if (mInfo->nIsAuthorization != 0)
              {
                  modeArgs.Mode = (int)DeviceState.ENUM_DEVICE_STATE_NORMAL;
                  // Each report goes through the singleton, which refreshes the cached device info
                  // before raising the event.
                  GetInstance().OnDeviceModeChanged(this, modeArgs);
                  return;
              }
              Thread.Sleep(3000);
              modeArgs.Mode = (int)DeviceState.ENUM_DEVICR_STATE_UNAUTHORIZED;
              GetInstance().OnDeviceModeChanged(this, modeArgs);
              Thread.Sleep(100);
              // Rereading the pointer after each pass picks up a replaced or cleared record; the
              // flags themselves are read straight from native memory.
              mInfo = m_androidBaseInfo;
          }

          modeArgs.Mode = (int)DeviceState.ENUM_DEVICR_STATE_NO_CONNECT;
          GetInstance().OnDeviceModeChanged(this, modeArgs);
       }

       public unsafe Boolean DeviceIsRoot()
       {
           var mInfo = m_androidBaseInfo;
           // Without base info the device counts as not rooted.
           if (mInfo != null)
           {
               return Module1.AnDeviceIsRoot(mInfo);
           }
           return false;
       }

       public Boolean IsInstallApk()
       {
           return m_isInstallApk;
       }

       /// <summary>
       /// 获取Abdroid机型
       /// </summary>
       /// <returns></returns>
       public tagAndroidRomType GetAndroidRomType()
       {
           DeviceInfoWrapper deviceInfoWrapper = m_currentDeviceInfo;
           if (deviceInfoWrapper != null)
           {
               string manufacturer = deviceInfoWrapper.Manufacture;
               // Matching is case-sensitive and substring-based: "samsung" matches only lower
               // case, so "Samsung" or "HUAWEI" falls through. Any unmatched maker returns XIAOMI,
               // including the empty string given when no base info is set.
               if (manufacturer.Contains("samsung"))
               {
                   return tagAndroidRomType.TAG_ANDROID_ROM_TYPE_SAMSUNG;
               }
               else if (manufacturer.Contains("Huawei"))
               {
                   return tagAndroidRomType.TAG_ANDROID_ROM_TYPE_HUAWEI;
               }
               else if (manufacturer.Contains("Vivo"))
               {
                   return tagAndroidRomType.TAG_ANDROID_ROM_TYPE_VIVO;
               }
           }
           return tagAndroidRomType.TAG_ANDROID_ROM_TYPE_XIAOMI;
       }

       /// <summary>
       /// Parses up to the first three characters of the release string, whatever the culture:
       /// "8.1.0" gives 8.1 and "10" gives 10. An empty string or one that does not parse gives 5,
       /// and no device info gives 0.
       /// </summary>
       public Double GetAndroidSysVersion()
       {
           DeviceInfoWrapper deviceInfoWrapper = m_currentDeviceInfo;
           if (deviceInfoWrapper != null)
           {
               string release = deviceInfoWrapper.SysVersion;
               if (release != null && release.Length > 0)
               {
                   // NumberStyles.Float accepts a trailing point, so "12.1" is cut to "12." and
                   // gives 12.
                   string versionstr = release.Substring(0, Math.Min(3, release.Length));
                   Double version = 0;
                   if (Double.TryParse(versionstr, NumberStyles.Float, CultureInfo.InvariantCulture, out version))
                   {
                       return version;
                   }
                   return 5;
               }
               return 5;
           }
           // The float literal widens to 0.0 as the double result.
           return 0.0f;
       }

       protected virtual void Dispose(Boolean disposing)
        {
            // This only requests cancellation; tasks that are already running stop only if they
            // watch their token.
            if (disposing)
            {
                m_connectDeviceTaskCTS.Cancel();
                m_debugListenTaskCTS.Cancel();
                m_authorTaskCTS.Cancel();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
   }
}
