/*
 * Checks the firmware for the device under repair, lets the user choose a save folder and decides
 * how the download should proceed. On view load, the folder comes from lastSaveFolder in
 * repair.config, or else a Peldabex folder under the disk location DiskHelper reports as having
 * the most free space. Activation registers this page as firmware checker and connection callback,
 * sets the title from the device mode and, if no firmware version is known yet, starts a
 * background query. Results come back through OnFirmwareInfo and OnCompleted, and only a
 * successful query with a firmware URL enables Download, Copy and Select. A disconnect returns the
 * frame to the normal start page.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using TS.Framework.Core;
using TS.Service;
using System.Windows;
using TS.UI.Controls;
using System.Windows.Input;
using TS.Service.Device;
using TS.UI.Presentations;
using TS.Framework.Helper;
using System.IO;
using System.Threading.Tasks;
using GA;
using ComponentPart.Services;
using Action = GA.Action;

namespace SystemRepair.Views
{
    [Export(typeof(CheckFirmwareViewModel))]
    public class CheckFirmwareViewModel : Screen, IFirmwareChecker, IConnentionChangedProcessor
    {
        /// <summary>
        /// 2147483648 bytes is 2^31, or 2 GiB; an existing firmware file must be strictly larger
        /// than this to count as already downloaded.
        /// </summary>
        static readonly long MIN_PACKAGE_LENGTH = 2147483648;//2G
        ApplicationContext objApplicationContext;
        ILanguageService objLanguageService;
        IDeviceService objDeviceService;
        ISystemRepair objSystemRepair;
        ModernFrame objFrame;

        public CheckFirmwareViewModel()
        {
            objApplicationContext = IoC.Get<ApplicationContext>();
            objLanguageService = IoC.Get<ILanguageService>();
            objDeviceService = objApplicationContext.GetDeviceService();

            objApplicationContext.GetEventAggregator().Subscribe(this);
        }

        protected override void OnViewLoaded(object view)
        {
            objFrame = (view as DependencyObject).GetParentObject<ModernFrame>();

            string saveFolder = null;
            // repair.config is looked up in the application base directory; if it is absent,
            // nothing is read and the fallback folder is used.
            string strAppPath = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "repair.config");
            if (System.IO.File.Exists(strAppPath))
            {
                AppConfigHelper objConfigHelper = new AppConfigHelper(strAppPath);
                saveFolder = objConfigHelper.ReadConfig("lastSaveFolder");
            }
            // For example, a saved folder that has since been deleted fails Directory.Exists, so
            // the fallback path is used instead.
            if (string.IsNullOrEmpty(saveFolder) || !Directory.Exists(saveFolder))
            {
                saveFolder = Path.Combine(DiskHelper.GetHardDiskLargestFreeSpace(), "Peldabex", objApplicationContext.AppName);
            }
            this.SavePath = saveFolder;
            objSystemRepair = objApplicationContext.GetSystemRepair();//init systemrepair
            // DownloadCommand builds FirmwarePath from this folder, so it must be set before any
            // download starts; BrowseCommand updates it as well.
            objSystemRepair.FirmwareFolder = saveFolder;
            base.OnViewLoaded(view);
        }
        protected override void OnActivate()
        {
            objSystemRepair = objApplicationContext.GetSystemRepair();
            // Both callbacks are registered here and cleared in OnDeactivate, so query results and
            // disconnects reach this page only while it is active.
            objSystemRepair.SetCheckFirmwareCallback(this);
            objSystemRepair.SetConnectionChangedCallback(this);
            var objDevice = objSystemRepair.RepairDevice;
            // Without a repair device, the method returns before base.OnActivate; no title is set
            // and no query starts.
            if (null == objDevice)
            {
                return;
            }

            // The device mode picks both the title resource and the label sent with the log event;
            // any other mode leaves ModelTitle unchanged.
            if (DeviceMode.Normal == objDevice.Mode)
            {
                WebLogService.GetInstance().GAReport(Category.SystemRepair, Action.SystemRepair_FirmewareDownload, "Normal");
                ModelTitle = objLanguageService.GetString("checkfirmware_title");

            }
            else if (DeviceMode.DFU == objDevice.Mode)
            {
                WebLogService.GetInstance().GAReport(Category.SystemRepair, Action.SystemRepair_FirmewareDownload, "DFU");
                ModelTitle = objLanguageService.GetString("checkfirmware_title_dfu");
            }
            else if (DeviceMode.Recovery == objDevice.Mode)
            {
                WebLogService.GetInstance().GAReport(Category.SystemRepair, Action.SystemRepair_FirmewareDownload, "Recovery");
                ModelTitle = objLanguageService.GetString("checkfirmware_title_recovery");
            }
            this.DeviceName = objDevice.NameWithType;
            this.Model = objDeviceService.GetDeviceType(objDevice);
            // A query starts only while the system repair object has no firmware version recorded.
            if (string.IsNullOrEmpty(objSystemRepair.FirmwareVersion))
            {
                CheckFirmwareVersionInfo();
            }

            base.OnActivate();
        }

        protected override void OnDeactivate(bool close)
        {
            objSystemRepair.SetCheckFirmwareCallback(null);

            objSystemRepair.SetConnectionChangedCallback(null);
            base.OnDeactivate(close);
        }

        #region Properties
        /// <summary>
        /// Each setter raises the change notification unconditionally, even when the value is
        /// unchanged.
        /// </summary>
        private string deviceName;
        public string DeviceName
        {
            get
            {
                return deviceName;
            }
            set
            {
                deviceName = value;

                this.RaisePropertyChangedEventImmediately("DeviceName");
            }
        }

        private string model;
        public string Model
        {
            get
            {
                return model;
            }
            set
            {
                model = value;

                this.RaisePropertyChangedEventImmediately("Model");
            }
        }

        private string version;
        public string Version
        {
            get
            {
                return version;
            }
            set
            {
                version = value;
                this.RaisePropertyChangedEventImmediately("Version");
            }
        }

        private string savePath;
        public string SavePath
        {
            get
            {
                return savePath;
            }
            set
            {
                savePath = value;

                this.RaisePropertyChangedEventImmediately("SavePath");

            }
        }

        private bool isQueryingComplete;
        /// <summary>
        /// While this is false, Download, Copy and Select are disabled, whatever State holds.
        /// </summary>
        public bool IsQueryingComplete
        {
            get
            {
                return isQueryingComplete;
            }
            set
            {
                isQueryingComplete = value;
                this.RaisePropertyChangedEventImmediately("IsQueryingComplete");
            }
        }

        private FirmwareInfoState state;
        public FirmwareInfoState State
        {
            get
            {
                return state;
            }
            set
            {
                state = value;
                this.RaisePropertyChangedEventImmediately("State");
            }
        }
        private string modelTitle;
        public string ModelTitle
        {
            get
            {
                return modelTitle;
            }
            set
            {
                modelTitle = value;
                this.RaisePropertyChangedEventImmediately("ModelTitle");
            }
        }
        #endregion

        #region Commands
        public RelayCommand RefreshCommand
        {
            // A new query starts on each use, whether or not one is already running.
            get { return new RelayCommand((p) => { CheckFirmwareVersionInfo(); }); }
        }
        public RelayCommand BrowseCommand
        {
            get
            {
                return new RelayCommand((p) =>
                    {
                        System.Windows.Forms.FolderBrowserDialog dlg = new System.Windows.Forms.FolderBrowserDialog();
                        dlg.ShowNewFolderButton = false;
                        // Cancelling the dialog leaves both the save path and the firmware folder
                        // unchanged.
                        if (System.Windows.Forms.DialogResult.OK != dlg.ShowDialog())
                        {
                            return;
                        }
                        WebLogService.GetInstance().GAReport(Category.SystemRepair, Action.SystemRepair_SelectPath);
                        string strAppPath = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "repair.config");
                        // The choice is saved only if repair.config already exists; otherwise it
                        // applies to this page only, since FirmwareFolder and SavePath are still
                        // updated.
                        if (File.Exists(strAppPath))
                        {
                            AppConfigHelper objConfigHelper = new AppConfigHelper(strAppPath);
                            objConfigHelper.WriteConfig(new KeyValuePair<string, string>("lastSaveFolder", dlg.SelectedPath));
                        }
                        objSystemRepair.FirmwareFolder = dlg.SelectedPath;
                        this.SavePath = dlg.SelectedPath;
                    });
            }
        }
        public RelayCommand DownloadCommand
        {
            get
            {
                // CanExecute also needs a non-empty SavePath, beyond the successful-query
                // conditions shared with Copy and Select.
                return new RelayCommand((p) =>
                    {
                        WebLogService.GetInstance().GAReport(Category.SystemRepair, Action.SystemRepair_FirewareInfo);
                        long iFreeSpace = DiskHelper.GetSpecifyDirectoryFreeSpace(SavePath);
                        // 4.294967296E9 bytes is 2^32, or 4 GiB, twice MIN_PACKAGE_LENGTH. For
                        // example, a folder with 3 GiB free shows the disk space message and stops
                        // here.
                        double minFreeSpace = 4.294967296E9;
                        if (iFreeSpace < minFreeSpace)
                        {
                            MessageDialog.ShowMessage(objLanguageService.GetString("downloadingfirmware_diskspace"), objApplicationContext.AppName, TS.UI.Controls.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                            return;
                        }
                        // The local file name is the last segment of the firmware URL; a URL
                        // ending in /fw.bin gives FirmwareFolder\fw.bin.
                        objSystemRepair.FirmwarePath = System.IO.Path.Combine(objSystemRepair.FirmwareFolder, System.IO.Path.GetFileName(objSystemRepair.FirmwareURL));
                        if (File.Exists(objSystemRepair.FirmwarePath))
                        {
                            FileInfo oFile = null;
                            // A FileInfo failure is swallowed and leaves oFile null, so the code
                            // falls through to a fresh download.
                            try
                            {
                                oFile = new FileInfo(objSystemRepair.FirmwarePath);
                            }
                            catch
                            {
                            }
                            // A file larger than 2 GiB is taken as complete and goes straight to
                            // the download-complete page, with no network check; a file of 2 GiB
                            // or less is downloaded again.
                            if (null != oFile && oFile.Length > MIN_PACKAGE_LENGTH)
                            {
                                NavigationCommands.GoToPage.Execute("/SystemRepair;component/Views/FirmwareDownloadCompleteView.xaml", null);
                                return;
                            }
                        }

                        if (!NetworkHelper.IsNetworkAvailable())
                        {
                            MessageDialog.ShowMessage(objLanguageService.GetString("downloadfirmware_failed"), objApplicationContext.AppName, TS.UI.Controls.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                            return;
                        }
                        NavigationCommands.GoToPage.Execute("/SystemRepair;component/Views/DownloadingFirmwareView.xaml", null);
                    },
                    (p) => IsQueryingComplete && !string.IsNullOrEmpty(SavePath) &&
                    FirmwareInfoState.Normal == State &&
                    !string.IsNullOrEmpty(objSystemRepair.FirmwareURL));
            }
        }
        public RelayCommand CopyCommand
        {
            get
            {
                return new RelayCommand((p) =>
                    {
                        WebLogService.GetInstance().GAReport(Category.SystemRepair, Action.SystemRepair_CopyFirewareInfor);
                        try
                        {
                            // Process.Start with a URL hands it to the shell; any failure is
                            // ignored.
                            System.Diagnostics.Process.Start(objSystemRepair.FirmwareURL);
                        }
                        catch
                        {
                        }
                    },
                    (q) => IsQueryingComplete && FirmwareInfoState.Normal == State &&
                    !string.IsNullOrEmpty(objSystemRepair.FirmwareURL));
            }
        }
        public RelayCommand SelectCommand
        {
            get
            {
                return new RelayCommand((p) =>
                    {
                        WebLogService.GetInstance().GAReport(Category.SystemRepair, Action.SystemRepair_SelectFirmware);
                        NavigationCommands.GoToPage.Execute("/SystemRepair;component/Views/ManualSelectFirmwareView.xaml", null);
                    },
                    (q) => IsQueryingComplete && FirmwareInfoState.Normal == State &&
                    !string.IsNullOrEmpty(objSystemRepair.FirmwareURL));
            }
        }
        #endregion

        void CheckFirmwareVersionInfo()
        {
            // The query runs on a thread-pool task, so CheckFirmwareVersion blocks off the UI
            // thread. A nonzero return is reported as a failure through OnCompleted right here. On
            // zero, State stays Querying until the checker callback calls OnCompleted.
            Task.Factory.StartNew(() =>
            {
                this.State = FirmwareInfoState.Querying;
                this.IsQueryingComplete = false;
                int iErrorCode = objSystemRepair.CheckFirmwareVersion();
                if (0 != iErrorCode)
                {
                    this.OnCompleted(iErrorCode);
                }
            });
        }

        #region IFirmwareChecker Implementation
        public void OnStart()
        {
        }

        public void OnFirmwareInfo(string strBuildVersion, string strProductVersion, string strFirmwareURL, string strFirmwareSHA1)
        {
            // Only the product version is shown; DownloadCommand reads the URL from the system
            // repair object, not from these arguments.
            this.Version = strProductVersion;
        }

        /// <summary>
        /// IsQueryingComplete is set before State. For example, error 0 gives Normal and enables
        /// the commands, while any nonzero error, such as 5, gives Failed.
        /// </summary>
        public void OnCompleted(int iError)
        {
            this.IsQueryingComplete = true;
            if (0 != iError)
            {
                this.State = FirmwareInfoState.Failed;
                WebLogService.GetInstance().GAReport(Category.SystemRepair, Action.SystemRepair_FirewareInfo_Failed);
            }
            else
            {
                this.State = FirmwareInfoState.Normal;
                WebLogService.GetInstance().GAReport(Category.SystemRepair, Action.SystemRepair_FirewareInfo_Success);
            }
            // The state changed without any UI input, so the command manager must be told to
            // re-evaluate CanExecute; otherwise the buttons would keep their old enabled state.
            Execute.OnUIThread(() => { CommandManager.InvalidateRequerySuggested(); });
        }

        #endregion
        #region IConnentionChangedProcessor Implementation
        public void OnConnected()
        {
        }
        public void OnDisconnected()
        {
            // The navigation is queued on the UI dispatcher so it runs on the UI thread, whichever
            // thread reports the disconnect.
            Application.Current.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Background, (System.Action)delegate
            {
                NavigationCommands.GoToPage.Execute("/SystemRepair;component/Views/NormalStartView.xaml", objFrame);
            });
        }
        #endregion
    }
}
