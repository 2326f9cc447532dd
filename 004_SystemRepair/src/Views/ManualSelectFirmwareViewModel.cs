/*
 * Lets the user pick a local IPSW firmware file for the repair device instead of downloading one.
 * The last chosen file is kept under the lastSaveFile key of repair.config, in the application
 * folder, and restored on activation. The chosen path is handed to ISystemRepair as FirmwarePath.
 * RepairCommand is enabled only while FirmwareFileName names an existing file, and unregistered
 * users get the trial dialog instead of the repairing page. Unplugging the device returns to the
 * start page.
 */
using System;
using System.IO;
using System.ComponentModel.Composition;
using System.Collections.Generic;

using System.Windows;
using System.Windows.Threading;
using System.Windows.Input;


using TS.Framework.Core;
using TS.Framework.Helper;

using TS.Service;
using TS.Service.Device;

using TS.UI.Controls;
using TS.UI.Presentations;

using GA;

using SystemRepair.Views.Dialogs;

using Action = GA.Action;

namespace SystemRepair.Views
{
    [Export(typeof(ManualSelectFirmwareViewModel))]
	public class ManualSelectFirmwareViewModel : Screen, IConnentionChangedProcessor
	{
        ApplicationContext objApplicationContext;
        IDeviceService objDeviceService;

        ISystemRepair objSystemRepair;
        /// <summary>
        /// Frame found when the view loads; OnDisconnected navigates within it.
        /// </summary>
        ModernFrame objFrame;

        public ManualSelectFirmwareViewModel()
        {
            objApplicationContext = IoC.Get<ApplicationContext>();
            objDeviceService = objApplicationContext.GetDeviceService();
        }

        protected override void OnViewLoaded(object view)
        {
            objFrame = VisualTreeHelperEx.GetParentObject<ModernFrame>(view as System.Windows.DependencyObject);

            base.OnViewLoaded(view);
        }

        protected override void OnActivate()
        {
            objSystemRepair = objApplicationContext.GetSystemRepair();
            objSystemRepair.SetConnectionChangedCallback(this);

            this.DeviceText = objSystemRepair.RepairDevice.NameWithType;
            // Cleared first, so a missing config leaves an empty name and a disabled
            // RepairCommand.
            FirmwareFileName = string.Empty;

            //retore previous path
            if (File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "repair.config")))
            {
                var conf = new AppConfigHelper(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "repair.config"));
                // The stored name is shown even if the file is gone, but FirmwarePath changes only
                // when the file still exists. RepairCommand's check keeps a missing file from
                // being used.
                FirmwareFileName = conf.ReadConfig("lastSaveFile");

                if (!string.IsNullOrEmpty(FirmwareFileName) && File.Exists(FirmwareFileName))
                {
                    objSystemRepair.FirmwarePath = FirmwareFileName;
                }
            }

            base.OnActivate();
        }

        protected override void OnDeactivate(bool close)
        {
            objSystemRepair.SetConnectionChangedCallback(null);

            base.OnDeactivate(close);
        }

        private string deviceText;
        public string DeviceText
        {
            get { return this.deviceText; }
            set
            {
                this.deviceText = value;
                RaisePropertyChangedEventImmediately("DeviceText");
            }
        }

        private string firmwareFileName;
        public string FirmwareFileName
        {
            get { return this.firmwareFileName; }
            set
            {
                this.firmwareFileName = value;
                RaisePropertyChangedEventImmediately("FirmwareFileName");
            }
        }
        
        public RelayCommand RepairCommand
        {
            get
            {
                // Unregistered users end at the trial dialog whatever they choose; only registered
                // users reach the repairing page.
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
                            WebLogService.GetInstance().GAReport(Category.Repair, Action.REPAIR_TRIAL_TO_BUY,"");
                        }

                        return;
                    }
                    else
                    {
                        NavigationCommands.GoToPage.Execute("/SystemRepair;component/Views/RepairingView.xaml", null);
                    }
                }, (p) =>
                {
                    // Can-execute check: the name must be non-empty and name an existing file.
                    return !string.IsNullOrEmpty(FirmwareFileName) && System.IO.File.Exists(FirmwareFileName);
                });
            }
        }

        public RelayCommand BrowseCommand
        {
            get
            {
                return new RelayCommand((p) =>
                {
                    System.Windows.Forms.OpenFileDialog dialog = new System.Windows.Forms.OpenFileDialog();
                    dialog.Multiselect = false;
                    dialog.DefaultExt = ".ipsw";
                    dialog.Filter = "IPSW|*.ipsw";

                    // The starting folder comes from lastSaveFolder when repair.config exists;
                    // otherwise the dialog uses its default.
                    if (File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "repair.config")))
                    {
                        var conf = new AppConfigHelper(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "repair.config"));
                        dialog.InitialDirectory = conf.ReadConfig("lastSaveFolder");
                    }
                    
                    // Cancelling leaves the current selection and the configuration unchanged.
                    if (System.Windows.Forms.DialogResult.OK != dialog.ShowDialog())
                    {
                        return;
                    }

                    //save configuration
                    if (File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "repair.config")))
                    {
                        var configHelper = new AppConfigHelper(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "repair.config"));
                        configHelper.WriteConfig(new KeyValuePair<string,string>("lastSaveFile", dialog.FileName));
                    }

                    // The path and its folder go to the repair service, and the name shown in the
                    // view is updated last.
                    objSystemRepair.FirmwarePath = dialog.FileName;
                    objSystemRepair.FirmwareFolder = Path.GetDirectoryName(dialog.FileName);
                    FirmwareFileName = dialog.FileName;
                });
            }
        }

        public RelayCommand BackCommand
        {
            get
            {
                return new RelayCommand((p) =>
                {
                    NavigationCommands.BrowseBack.Execute("/SystemRepair;component/Views/CheckFirmwareView.xaml", null);
                });
            }
        }

        #region IConnentionChangedProcessor
        /// <summary>
        /// Reconnecting needs no action here.
        /// </summary>
        public void OnConnected()
        {

        }
        public void OnDisconnected()
        {
            // Losing the device leaves this page for the start page, in the frame found at load
            // time. The navigation is posted to the UI dispatcher at Background priority.
            Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Background, new System.Action(() =>
            {
                NavigationCommands.GoToPage.Execute("/SystemRepair;component/Views/NormalStartView.xaml", objFrame);
            }));
        }
        #endregion
    }
}
