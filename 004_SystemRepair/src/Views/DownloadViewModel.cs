/*
 * Drives the firmware download screen and the two screens it leads to.
 * DownloadingFirmwareViewModel registers itself with the ISystemRepair service when activated. It
 * starts the download on a background task once its view has loaded and the network answers a
 * ping. It then handles the OnStart, OnDownloading and OnCompleted callbacks: these update
 * progress, run a two-second speed timer and open the complete or failed view. Network loss,
 * reported by the availability event or by a failed ping after stalled samples, ends the download
 * through NetworkBroken. The complete and failed view models start the repair or retry the
 * download, and all three show one disconnect dialog while the device is unplugged.
 */
using System.IO;
using System.Timers;
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Net.NetworkInformation;
using System.ComponentModel.Composition;

using System.Windows;
using System.Windows.Threading;
using System.Windows.Input;

using TS.Framework.Core;
using TS.Framework.Util;
using TS.Framework.Helper;

using TS.Service;
using TS.Service.Device;

using TS.UI.Controls;
using TS.UI.Presentations;

using GA;

using ComponentPart.Services;

using SystemRepair.Views.Dialogs;

using Action = GA.Action;
using MessageBoxResult = TS.UI.Controls.MessageBoxResult;
using MessageBoxButton = TS.UI.Controls.MessageBoxButton;

namespace SystemRepair.Views
{
    [Export(typeof(DownloadingFirmwareViewModel))]
	public class DownloadingFirmwareViewModel : Screen, IFirmwareDownloader, IConnentionChangedProcessor
	{
        /// <summary>
        /// Seconds between speed samples. It sets the timer period and is also the divisor that
        /// turns a byte delta into bytes per second.
        /// </summary>
        private static readonly int DOWNLOAD_TIMER_INTERVAL = 2;

        ApplicationContext objApplicationContext;
        IDeviceService objDeviceService;
        ISystemRepair objSystemRepair;
        /// <summary>
        /// Starts unsignalled and is first set by OnViewLoaded. The download task and NetworkBroken
        /// use it as a gate: WaitOne consumes the signal and the code sets it again before moving
        /// on. So only one caller passes at a time, and none passes before the view has loaded.
        /// </summary>
        AutoResetEvent objDownloadEvent = new AutoResetEvent(false);
        
        System.Timers.Timer objSpeedTimer;
        ModernFrame objFrame;
        /// <summary>
        /// Non-null only while the disconnect dialog is open; OnConnected and OnDisconnected treat
        /// it as the flag that the dialog is showing.
        /// </summary>
        MessageDialog objDeviceDisconnectDlg;

        /// <summary>
        /// Byte count at the previous speed sample. OnActivate clears it only when no .tmp partial
        /// file exists, so a resumed download keeps its old baseline.
        /// </summary>
        long lLastCalcDownloaded;
        /// <summary>
        /// Counts speed samples with no progress. It is reset after every fifth such sample and by
        /// Initializer, but not when progress resumes.
        /// </summary>
        int iCalcBlocked;

        string objDeviceName;

        public DownloadingFirmwareViewModel()
        {
            objApplicationContext = IoC.Get<ApplicationContext>();
            objDeviceService = objApplicationContext.GetDeviceService();

            // Interval in milliseconds: 1000 * 2 = 2000. The timer is created stopped, and only
            // OnStart starts it.
            objSpeedTimer = new System.Timers.Timer((1000 * DOWNLOAD_TIMER_INTERVAL));
            objSpeedTimer.Elapsed += new System.Timers.ElapsedEventHandler(SpeedTimer_Elapsed);
        }

        /// <summary>
        /// Clears the figures the view shows before a new download. It leaves lLastCalcDownloaded
        /// alone, since OnActivate handles that separately.
        /// </summary>
        private void Initializer()
        {
            this.DownloadSize = 0;
            this.TotalSize = 0;
            this.ProgressValue = 0;
            this.SpeedText = ((double)0).ToStorage();

            this.iCalcBlocked = 0;
        }

        protected override void OnViewLoaded(object view)
        {
            objFrame = VisualTreeHelperEx.GetParentObject<ModernFrame>(view as UIElement);
            // Releases the download task, which waits for this signal while objFrame is still
            // null, because navigation on completion needs the frame.
            objDownloadEvent.Set();
            base.OnViewLoaded(view);
        }

        protected override void OnActivate()
        {
            objSystemRepair = this.objApplicationContext.GetSystemRepair();
            // Registers this instance for connection changes and download callbacks; OnDeactivate
            // removes both registrations.
            objSystemRepair.SetConnectionChangedCallback(this);
            objSystemRepair.SetDownloadFirmwareCallback(this);
            objDeviceName = objSystemRepair.RepairDevice.NameWithType;
            Initializer();

            WorkStep = DownloadViewStep.Downloading;
            // Removing before adding keeps a single subscription when the screen is activated more
            // than once, because delegates built from the same target and method compare equal.
            NetworkHelper.AvailabilityChangedEvent -= new NetworkAvailabilityChangedEventHandler(NetworkAvailabilityChanged_EventHandler);
            NetworkHelper.AvailabilityChangedEvent += new NetworkAvailabilityChangedEventHandler(NetworkAvailabilityChanged_EventHandler);

            if (!File.Exists(objSystemRepair.FirmwarePath + ".tmp"))
            {
                lLastCalcDownloaded = 0;
            }
            // The download runs off the UI thread. Its WaitOne and Set pair only waits for the
            // view to load, and it leaves the event signalled for NetworkBroken.
            Task objDownloadTask = new Task(()=>
            {
                if (null == objFrame)
                {
                    objDownloadEvent.WaitOne();
                    objDownloadEvent.Set();
                }

                // A failed ping ends the attempt through NetworkBroken before StartDownload is
                // called.
                if (!NetworkHelper.NetworkPing("www.apple.com"))
                {
                    NetworkBroken();
                    return;
                }

                // A non-zero result goes straight to OnCompleted with that error code; on zero
                // this task does nothing further.
                int iError = objSystemRepair.StartDownload();
                if (0 != iError)
                {
                    OnCompleted(iError);
                }
            });
            objDownloadTask.Start(TaskScheduler.Default);

            base.OnActivate();
        }

		protected override void OnDeactivate(bool close)
		{
            // Unregistering stops the service from calling back into a screen that is no longer
            // active.
            objSystemRepair.SetConnectionChangedCallback(null);
            objSystemRepair.SetDownloadFirmwareCallback(null);
            objDeviceName = null;
            NetworkHelper.AvailabilityChangedEvent -= new NetworkAvailabilityChangedEventHandler(NetworkAvailabilityChanged_EventHandler);
			base.OnDeactivate(close);
		}

        /// <summary>
        /// Downloading while the transfer runs, Interrupted after the user stops or closes, and
        /// Terminated after network loss. OnCompleted and NetworkBroken read it to decide what to
        /// do.
        /// </summary>
        private DownloadViewStep WorkStep
        {
            get;
            set;
        }
		
        private long downloadSize;
        public long DownloadSize
        {
            get { return this.downloadSize; }
            set 
            { 
                this.downloadSize = value;
                RaisePropertyChangedEventImmediately("DownloadSize");
            }
        }

        private long totalSize;
        public long TotalSize
        {
            get { return this.totalSize; }
            set
            {
                this.totalSize = value;
                RaisePropertyChangedEventImmediately("TotalSize");
            }
        }

        private double progressValue;
        public double ProgressValue
        {
            get { return this.progressValue; }
            set
            {
                this.progressValue = value;
                RaisePropertyChangedEventImmediately("ProgressValue");
            }
        }

        private string speedText;
        public string SpeedText
        {
            get { return this.speedText; }
            set
            {
                this.speedText = value;
                RaisePropertyChangedEventImmediately("SpeedText");
            }
        }

        /// <summary>
        /// A new command is built on each get. The user is asked to confirm first. The step changes
        /// to Interrupted only while it is still Downloading, so a second stop, or a stop after
        /// network loss, does nothing.
        /// </summary>
        public RelayCommand StopCommand
        {
            get 
            {
                return new RelayCommand((p) =>
                {
                    if (MessageBoxResult.Yes == MessageDialog.ShowMessage(IoC.Get<ILanguageService>().GetString("downloadfirmware_stop"), objApplicationContext.AppName, MessageBoxButton.YesNo, MessageBoxImage.Question))
                    {
                        if (DownloadViewStep.Downloading == WorkStep)
                        {
                            this.WorkStep = DownloadViewStep.Interrupted;
                            objSystemRepair.StopDownload();
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Same confirmation as StopCommand, but a Yes returns canClose true whatever the step, so
        /// the screen can also close after the download has ended.
        /// </summary>
        public override void TryClose(out bool canClose)
        {
            if (MessageBoxResult.Yes == MessageDialog.ShowMessage(IoC.Get<ILanguageService>().GetString("downloadfirmware_cancel"), objApplicationContext.AppName, MessageBoxButton.YesNo, MessageBoxImage.Question))
            {
                if (DownloadViewStep.Downloading == WorkStep)
                {
                    this.WorkStep = DownloadViewStep.Interrupted;
                    objSystemRepair.StopDownload();
                }
                canClose = true;
            }
            else
            {
                canClose = false;
            }
        }

        /// <summary>
        /// Called when the download begins; starts the two-second speed sampling.
        /// </summary>
        public void OnStart()
        {
            objSpeedTimer.Enabled = true;
            objSpeedTimer.Start();
        }

        public void OnDownloading(long downloadSize, long totalSize)
        {
            DownloadSize = downloadSize;
            TotalSize = totalSize;
            // Progress is a fraction, not a percentage: 50 of 200 bytes gives 0.25. Because the
            // division is on doubles, a zero total gives NaN or infinity instead of an exception.
            ProgressValue = Convert.ToDouble(downloadSize) / Convert.ToDouble(TotalSize);
        }        

        /// <summary>
        /// Stops the timer and zeroes the speed on the calling thread, then picks the next page on
        /// the UI thread. The completion report is sent for every result, error or not.
        /// </summary>
        public void OnCompleted(int iError)
        {
			WebLogService.GetInstance().GAReport(Category.Repair, Action.FIRMWARE_DOWNLOAD_COMPLETED,"");
			
            objSpeedTimer.Enabled = false;
            objSpeedTimer.Stop();
            SpeedText = ((double)0).ToStorage();

            Execute.OnUIThread(() =>
            {
                // After a user stop, this opens the firmware check page if the device is still
                // attached and the start page if not, and the error code is ignored. Terminated is
                // not Interrupted, so after network loss the error and success branches below
                // decide.
                if (DownloadViewStep.Interrupted == WorkStep)
                {
                    if(objDeviceService.IsDeviceConnected(objSystemRepair.DeviceID))
                    {
                        NavigationCommands.GoToPage.Execute("/SystemRepair;component/Views/CheckFirmwareView.xaml", objFrame);
                    }
                    else
                    {
                        NavigationCommands.GoToPage.Execute("/SystemRepair;component/Views/NormalStartView.xaml", objFrame);
                    }
                    return;
                }

                if (iError != 0)
                {
                    NavigationCommands.GoToPage.Execute("/SystemRepair;component/Views/FirmwareDownloadFailedView.xaml", objFrame);
                }
                else
                {
                    NavigationCommands.GoToPage.Execute("/SystemRepair;component/Views/FirmwareDownloadCompleteView.xaml", objFrame);
                }
            });
        }

        /// <summary>
        /// Can be reached from the download task, the speed timer thread and the network
        /// availability event, so it goes through objDownloadEvent one caller at a time.
        /// </summary>
        private void NetworkBroken()
        {
            // WaitOne without a timeout blocks until the event is signalled, which also means
            // until the view has loaded, and then resets it.
            if (!objDownloadEvent.WaitOne())
            {
                return;
            }

            objSpeedTimer.Enabled = false;
            objSpeedTimer.Stop();

            // Outside Downloading there is nothing to end. The event is set again so that later
            // callers are not blocked.
            if (DownloadViewStep.Downloading != WorkStep)
            {
                objDownloadEvent.Set();
                return;
            }

            objDownloadEvent.Set();

            // The step is checked again on the UI thread, since a stop or another call may have
            // changed it after this post.
            Execute.UIThreadBeginInvoke(DispatcherPriority.Normal, new System.Action(() =>
            {
                if (DownloadViewStep.Downloading != WorkStep)
                {
                    return;
                }

                // Terminated is set before StopDownload, so a later StopCommand or a second
                // NetworkBroken sees a step other than Downloading and does nothing. Navigation to
                // the failed page comes before the message box.
                this.WorkStep = DownloadViewStep.Terminated;
                objSystemRepair.StopDownload();
                NavigationCommands.GoToPage.Execute("/SystemRepair;component/Views/FirmwareDownloadFailedView.xaml", objFrame);

                MessageDialog.ShowMessage(IoC.Get<ILanguageService>().GetString("downloadfirmware_failed"), objApplicationContext.AppName, MessageBoxButton.OK, MessageBoxImage.Information);
            }));
        }

        void NetworkAvailabilityChanged_EventHandler(object sender, NetworkAvailabilityEventArgs e)
        {
            // Only loss of availability matters; regained availability is ignored.
            if (!e.IsAvailable)
            {
                NetworkBroken();
            }
        }

        /// <summary>
        /// Runs every two seconds. If the byte count dropped, it is logged with the old baseline and
        /// a positive count becomes the new baseline. If it grew, the speed is computed. If it did
        /// not change, zero is shown, and every fifth stalled sample (at least 10 s) triggers a ping
        /// check.
        /// </summary>
        private void SpeedTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Raised on a thread-pool thread. A drop happens, for example, when DownloadSize is
            // reset to 0 while a resumed baseline is kept. A count of zero does not replace the
            // baseline, and the speed text is left unchanged.
            if (DownloadSize < lLastCalcDownloaded)
            {
                objApplicationContext.WriteLog("DownloadingFirmwareViewModel : Preview {0} Downloaded {1}", lLastCalcDownloaded.ToString(), DownloadSize.ToString());                
                if (DownloadSize > 0)
                {
                    lLastCalcDownloaded = DownloadSize;
                }
            }
            else if (DownloadSize > lLastCalcDownloaded)
            {
                // Bytes per second from the last two samples. Going from 1,000,000 to 3,000,000
                // bytes gives 2,000,000 / 2 = 1,000,000 per second. Integer division drops any
                // remainder.
                SpeedText = ((DownloadSize - lLastCalcDownloaded) / DOWNLOAD_TIMER_INTERVAL).ToStorage();                    
                lLastCalcDownloaded = DownloadSize;
            }
            else
            {
                SpeedText = ((long)0).ToStorage();
                iCalcBlocked++;

                // Fewer than five stalled samples so far: only the zero speed is shown.
                if (iCalcBlocked < 5)
                {
                    return;
                }

                iCalcBlocked = 0;
                // The ping runs on the timer thread. If it fails, NetworkBroken is called, and it
                // may block there until the event is free.
                if (!NetworkHelper.NetworkPing("www.apple.com"))
                {
                    NetworkBroken();
                }
            }
        }

        #region IConnentionChangedProcessor
        public void OnConnected()
        {
            // Nothing to close unless the disconnect dialog is open.
            if (null == objDeviceDisconnectDlg)
            {
                return;
            }
            // Closing is posted to the dispatcher at Background priority. It checks the field
            // again, because the dialog may have closed before the post runs.
            Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Background, new System.Action(() =>
            {
                if (null != objDeviceDisconnectDlg)
                {
                    objDeviceDisconnectDlg.Close();
                }
            }));
        }
        public void OnDisconnected()
        {
            // Only one disconnect dialog at a time.
            if (null != objDeviceDisconnectDlg)
            {
                return;
            }
            Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Background, new System.Action(() =>
            {
                if (null == objDeviceDisconnectDlg)
                {
                    var dialogtext = IoC.Get<ILanguageService>().GetString("downloadfirmware_disconnect");
                    // The localized text is formatted with the device name only when a repair
                    // device is known; otherwise it is shown unformatted.
                    if (objSystemRepair.RepairDevice != null)
                    {
                        dialogtext = string.Format(dialogtext, objSystemRepair.RepairDevice.NameWithType);
                    }
                    
                    // The field itself is the out argument, so ShowMessage stores the dialog there
                    // directly and OnConnected can close it. Clearing the field afterwards lets
                    // the next disconnect show a new dialog.
                    MessageDialog.ShowMessage(dialogtext, objApplicationContext.AppName, MessageBoxButton.OK, MessageBoxImage.Information, out objDeviceDisconnectDlg);                
                    objDeviceDisconnectDlg = null;
                }
            }));
        }
        #endregion
    }

    /// <summary>
    /// Shown after a successful download: displays the device model and firmware version and starts
    /// the repair.
    /// </summary>
    [Export(typeof(FirmwareDownloadCompleteViewModel))]
    public class FirmwareDownloadCompleteViewModel : Screen, IConnentionChangedProcessor
    {
        ApplicationContext objApplicationContext;
        IDeviceService objDeviceService;
        ISystemRepair objSystemRepair;
        MessageDialog objDeviceDisconnectDlg;

        public FirmwareDownloadCompleteViewModel()
        {
            objApplicationContext = IoC.Get<ApplicationContext>();
        }

        protected override void OnActivate()
        {
            // The device service is fetched on the first activation only and kept after that.
            if (null == objDeviceService)
            {
                objDeviceService = objApplicationContext.GetDeviceService();
            }

            objSystemRepair = objApplicationContext.GetSystemRepair();
            objSystemRepair.SetConnectionChangedCallback(this);
            // Model and Version are read from the repair device each time the screen is activated.
            this.Model = objDeviceService.GetDeviceType(objSystemRepair.RepairDevice);
            this.Version = objSystemRepair.RepairDevice.FirmwareInfo.ProductVersion;

            base.OnActivate();
        }

        protected override void OnDeactivate(bool close)
        {
            objSystemRepair.SetConnectionChangedCallback(null);
            base.OnDeactivate(close);
        }

        private string model;
        public string Model
        {
            get { return this.model; }
            set
            {
                this.model = value;
                RaisePropertyChangedEventImmediately("Model");
            }
        }

        private string version;
        public string Version
        {
            get { return this.version; }
            set
            {
                this.version = value;
                RaisePropertyChangedEventImmediately("Version");
            }
        }

        public RelayCommand RepairCommand
        {
            get
            {
                // Unregistered users see the trial dialog and never reach the repair, whatever
                // they choose: Register opens registration, and Buy is only reported.
                return new RelayCommand((p) =>
                {
                    //Trial
                    if (!IoC.Get<ApplicationContext>().GetRegisterManager().IsRegsitered())
                    {
                        RepairTrailDialogResult objResult = TrialDialog.Show(Application.Current.MainWindow);

                        if (RepairTrailDialogResult.Register == objResult)
                        {
                            RegisterDialog.ShowRegisterDialog();
                        }
                        else if (RepairTrailDialogResult.Buy == objResult)
                        {
                            //Buy... statistic
                            WebLogService.GetInstance().GAReport(Category.Repair, Action.REPAIR_TRIAL_TO_BUY, "");
                        }

                        return;
                    }
                    else
                    {
						// A disconnected device shows the same single disconnect dialog as the
						// callbacks do, and no navigation happens.
						if (!objDeviceService.IsDeviceConnected(objSystemRepair.DeviceID))
                        {
                            if (null == objDeviceDisconnectDlg)
                            {
                                var dialogtext = IoC.Get<ILanguageService>().GetString("downloadfirmware_disconnect");
                                if (objSystemRepair.RepairDevice != null)
                                {
                                    dialogtext = string.Format(dialogtext, objSystemRepair.RepairDevice.NameWithType);
                                }
                                
                                MessageDialog.ShowMessage(dialogtext, objApplicationContext.AppName, MessageBoxButton.OK, MessageBoxImage.Information, out objDeviceDisconnectDlg);                                
                                objDeviceDisconnectDlg = null;
                            }
                        }
                        else
                        {
                            //statistic

                            if (objSystemRepair.IsAdvanceModel)
                            { WebLogService.GetInstance().GAReport(Category.Repair, Action.REPAIR_START, "Advance"); }
                            else
                            { WebLogService.GetInstance().GAReport(Category.Repair, Action.REPAIR_START, "Standard"); }

                            // The start report carries the repair mode, and then the repairing
                            // page opens with no frame target.
                            NavigationCommands.GoToPage.Execute("/SystemRepair;component/Views/RepairingView.xaml", null);
                        }
                    }
                });
            }
        }

        public void OnConnected()
        {
            if (null == objDeviceDisconnectDlg)
            {
                return;
            }
            Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Background, new System.Action(() =>
            {
                if (null != objDeviceDisconnectDlg)
                {
                    objDeviceDisconnectDlg.Close();
                }
            }));
        }

        public void OnDisconnected()
        {
            if (null != objDeviceDisconnectDlg)
            {
                return;
            }
            Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Background, new System.Action(() =>
            {
                if (null == objDeviceDisconnectDlg)
                {
                    var dialogtext = IoC.Get<ILanguageService>().GetString("downloadfirmware_disconnect");
                    if (objSystemRepair.RepairDevice != null)
                    {
                        dialogtext = string.Format(dialogtext, objSystemRepair.RepairDevice.NameWithType);
                    }

                    MessageDialog.ShowMessage(dialogtext, objApplicationContext.AppName, MessageBoxButton.OK, MessageBoxImage.Information, out objDeviceDisconnectDlg);                    
                    objDeviceDisconnectDlg = null;
                }
            }));
        }
    }

    /// <summary>
    /// Shown when the download fails. It lets the user retry once the device is attached and the
    /// network is up.
    /// </summary>
    [Export(typeof(FirmwareDownloadFailedViewModel))]
    public class FirmwareDownloadFailedViewModel : Screen, IConnentionChangedProcessor
    {
        ApplicationContext objApplicationContext;
        IDeviceService objDeviceService;
        ISystemRepair objSystemRepair;
        MessageDialog objDeviceDisconnectDlg;
        
        public FirmwareDownloadFailedViewModel()
        {
            objApplicationContext = IoC.Get<ApplicationContext>();
        }

        protected override void OnActivate()
        {
            if (null == objDeviceService)
            {
                objDeviceService = objApplicationContext.GetDeviceService();
            }
            objSystemRepair = objApplicationContext.GetSystemRepair();
            objSystemRepair.SetConnectionChangedCallback(this);

            base.OnActivate();
        }

        protected override void OnDeactivate(bool close)
        {
            objSystemRepair.SetConnectionChangedCallback(null);
            base.OnDeactivate(close);
        }

        public RelayCommand AgainCommand
        {
            get
            {
                return new RelayCommand((p) =>
                {
                    // Checks run in order: device connection first, then the network, and only
                    // then is the downloading page opened again.
                    if (!objDeviceService.IsDeviceConnected(objSystemRepair.DeviceID))
                    {
                        if(null == objDeviceDisconnectDlg)
                        {
                            var dialogtext = IoC.Get<ILanguageService>().GetString("downloadfirmware_disconnect");
                            if (objSystemRepair.RepairDevice != null)
                            {
                                dialogtext = string.Format(dialogtext, objSystemRepair.RepairDevice.NameWithType);
                            }
                            MessageDialog.ShowMessage(dialogtext, objApplicationContext.AppName, MessageBoxButton.OK, MessageBoxImage.Information, out objDeviceDisconnectDlg);
                            objDeviceDisconnectDlg = null;
                        }
                    }
                    else
                    {
                        if (!NetworkStatus.IsNetworkAvailable())
                        {
                            // No network: the failure message is shown and the page stays.
                            MessageDialog.ShowMessage(IoC.Get<ILanguageService>().GetString("downloadfirmware_failed"), objApplicationContext.AppName, MessageBoxButton.OK, MessageBoxImage.Information);
                        }
                        else
                        {
                            NavigationCommands.GoToPage.Execute("/SystemRepair;component/Views/DownloadingFirmwareView.xaml", null);
                        }                    
                    }
                });
            }
        }

        #region IConnentionChangedProcessor
        public void OnConnected()
        {
            if (null == objDeviceDisconnectDlg)
            {
                return;
            }
            Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Background, new System.Action(() =>
            {
                if (null != objDeviceDisconnectDlg)
                {
                    objDeviceDisconnectDlg.Close();
                }
            }));
        }
        /// <summary>
        /// Same single-dialog handling as in DownloadingFirmwareViewModel, using this class's own
        /// field.
        /// </summary>
        public void OnDisconnected()
        {
            if (null != objDeviceDisconnectDlg)
            {
                return;
            }
            Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Background, new System.Action(() =>
            {
                if (null == objDeviceDisconnectDlg)
                {						
                    var dialogtext = IoC.Get<ILanguageService>().GetString("downloadfirmware_disconnect");
                    if (objSystemRepair.RepairDevice != null)
                    {
                        dialogtext = string.Format(dialogtext, objSystemRepair.RepairDevice.NameWithType);
                    }
                    
                    MessageDialog.ShowMessage(dialogtext, objApplicationContext.AppName, MessageBoxButton.OK, MessageBoxImage.Information, out objDeviceDisconnectDlg);
                    objDeviceDisconnectDlg = null;
                }
            }));
        }
        #endregion
    }
}
