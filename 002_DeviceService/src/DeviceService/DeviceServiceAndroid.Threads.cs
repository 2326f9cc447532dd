using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;

namespace DeviceService
{
   public partial class DeviceServiceAndroid
   {
       /// <summary>
       /// How often the connection and the debugging mode are polled, in milliseconds.
       /// </summary>
       private const int ListenInterval = 1000;

       /// <summary>
       /// File name of the helper app, looked for beside this assembly.
       /// </summary>
       private const string HelperApkName = "helper.apk";

       /// <summary>
       /// Detects the phone, then watches on a timer whether it stays connected. A new phone gives
       /// CONNECTING (or CONNECT_FAIL when its record cannot be had), a lost one NO_CONNECT.
       /// Ends when m_connectDeviceTaskCTS is cancelled.
       /// </summary>
       private unsafe void ConnectDeviceThread(object param)
       {
           CancellationToken token = m_connectDeviceTaskCTS.Token;
           AndroidModeChangedArgs modeArgs = new AndroidModeChangedArgs();
           m_deviceStatus = (int)DeviceState.ENUM_DEVICR_STATE_NO_CONNECT;
           while (!token.IsCancellationRequested)
           {
               if (!m_isConnected)
               {
                   if (Module1.AnDeviceDetect() > 0)
                   {
                       AnDevice* device;
                       void* deviceHandle;
                       __AndBaseInfo* baseInfo;
                       if (Module1.AnDeviceGetDevice(&device, &deviceHandle, &baseInfo) == 0)
                       {
                           m_Andevice = device;
                           m_deviceHandle = deviceHandle;
                           m_androidBaseInfo = baseInfo;
                           m_isInstallApk = Module1.AnDeviceIsInstallApk(device);
                           m_deviceStatus = (int)DeviceState.ENUM_DEVICR_STATE_CONNECTING;
                       }
                       else
                       {
                           m_deviceStatus = (int)DeviceState.ENUM_DEVICR_STATE_CONNECT_FAIL;
                       }
                       modeArgs.Mode = m_deviceStatus;
                       OnDeviceModeChanged(this, modeArgs);
                       // Set only now, so that the debugging watch reports after CONNECTING.
                       m_isConnected = m_deviceStatus == (int)DeviceState.ENUM_DEVICR_STATE_CONNECTING;
                   }
               }
               else if (!Module1.AnDeviceIsConnected(m_deviceHandle))
               {
                   m_isConnected = false;
                   m_isInstallApk = false;
                   m_deviceStatus = (int)DeviceState.ENUM_DEVICR_STATE_NO_CONNECT;
                   modeArgs.Mode = m_deviceStatus;
                   OnDeviceModeChanged(this, modeArgs);
               }
               token.WaitHandle.WaitOne(ListenInterval);
           }
       }

       /// <summary>
       /// Reports DEBUGING_NOT_OPEN on every poll while the connected phone has USB debugging off.
       /// Once it is on, a phone with the helper app goes on to the authorisation watch, and one
       /// without it is reported UNAUTHORIZED until InstallApk installs it; once per connection.
       /// </summary>
       private unsafe void DebuggingModeListenThread(object param)
       {
           CancellationToken token = m_debugListenTaskCTS.Token;
           AndroidModeChangedArgs modeArgs = new AndroidModeChangedArgs();
           bool debuggingOpened = false;
           while (!token.IsCancellationRequested)
           {
               AnDevice* device = m_Andevice;
               if (!m_isConnected || device == null || !Module1.AnDeviceIsConnected(m_deviceHandle))
               {
                   debuggingOpened = false;
               }
               else if (!Module1.AnDeviceIsDebugModel(device))
               {
                   debuggingOpened = false;
                   m_deviceStatus = (int)DeviceState.ENUM_DEVICR_STATE_DEBUGING_NOT_OPEN;
                   modeArgs.Mode = m_deviceStatus;
                   OnDeviceModeChanged(this, modeArgs);
               }
               else if (!debuggingOpened)
               {
                   debuggingOpened = true;
                   m_isInstallApk = Module1.AnDeviceIsInstallApk(device);
                   if (m_isInstallApk)
                   {
                       Task.Factory.StartNew(IsAuthorizationThread, null, m_authorTaskCTS.Token);
                   }
                   else
                   {
                       m_deviceStatus = (int)DeviceState.ENUM_DEVICR_STATE_UNAUTHORIZED;
                       modeArgs.Mode = m_deviceStatus;
                       OnDeviceModeChanged(this, modeArgs);
                   }
               }
               token.WaitHandle.WaitOne(ListenInterval);
           }
       }

       /// <summary>
       /// Installs the helper app on the connected phone, reporting 0 before and 100 once it is
       /// installed, then waits for the user to authorise it.
       /// </summary>
       private unsafe void InstallApkThread(object param)
       {
           AnDevice* device = m_Andevice;
           if (device == null)
           {
               return;
           }
           OnInstallApkProgressChanged(0);
           IntPtr apkPath = Marshal.StringToHGlobalAnsi(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, HelperApkName));
           int result = Module1.AnDeviceInstallApk(device, (sbyte*)apkPath);
           Marshal.FreeHGlobal(apkPath);
           if (result != 0)
           {
               return;
           }
           m_isInstallApk = Module1.AnDeviceIsInstallApk(device);
           if (m_isInstallApk)
           {
               OnInstallApkProgressChanged(100);
               Task.Factory.StartNew(IsAuthorizationThread, null, m_authorTaskCTS.Token);
           }
       }

       /// <summary>
       /// Points the shared device info at the current native record.
       /// </summary>
       private unsafe void GetDeviceInfo()
       {
           _deviceInfoMutex.WaitOne();
           m_currentDeviceInfo.AndroidBaseInfo = m_androidBaseInfo;
           _deviceInfoMutex.ReleaseMutex();
       }
   }
}
