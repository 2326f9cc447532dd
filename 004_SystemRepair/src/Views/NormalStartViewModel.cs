/*
 * Shows the entry page of the standard repair flow and decides where to go when the user starts.
 * Services are resolved in OnViewLoaded, so the commands only act once the view has loaded.
 * StartCommand reports the click, then looks up the device held by the shared repair object. A
 * device that is missing or in recovery mode goes to the recovery page. Any other device starts a
 * standard, non-advance repair at the firmware check page.
 */
using System;
using System.ComponentModel.Composition;
using System.Windows.Input;
using TS.Framework.Core;
using TS.Service;
using TS.Service.Device;

namespace SystemRepair.Views
{
    [Export(typeof(NormalStartViewModel))]
    public class NormalStartViewModel : Screen
    {
        private ApplicationContext objApplicationContext = null;
        private IDeviceService objDeviceService = null;
        private ISystemRepair objSystemRepair = null;

        public NormalStartViewModel()
        {
        }

        protected override void OnViewLoaded(object view)
        {
            // The repair object and device service are fetched from the shared application
            // context, so the repair state set here is what later pages read.
            objApplicationContext = IoC.Get<ApplicationContext>();
            objDeviceService = objApplicationContext.GetDeviceService();
            objSystemRepair = objApplicationContext.GetSystemRepair();

            base.OnViewLoaded(view);
        }

        public RelayCommand StartCommand
        {
            get
            {
                // A new command is built on each get, and the lambda reads the fields when it
                // runs, not when it is created.
                return new RelayCommand(p =>
                {
                    WebLogService.GetInstance().GAReport(GA.Category.TOOLS, GA.Action.ITEM_ENABLED, "Standard");                    
                    // Without a repair object there is no device to check, so the click is only
                    // reported and nothing else happens.
                    if (null == objSystemRepair)
                    {
                        return;
                    }

                    IDeviceContext objDeviceContext = null;
                    // An empty DeviceID or a missing device service leaves objDeviceContext null,
                    // which takes the recovery branch below.
                    if (!String.IsNullOrEmpty(objSystemRepair.DeviceID) && null != objDeviceService)
                    {
                        objDeviceContext = objDeviceService.GetDevice(objSystemRepair.DeviceID);
                    }
                    // Both a device that cannot be found and one in recovery mode are sent to the
                    // recovery page rather than into the repair.
                    if (null == objDeviceContext || DeviceMode.Recovery == objDeviceContext.Mode)
                    {
                        NavigationCommands.GoToPage.Execute("/SystemRepair;component/Views/RecoveryModelView.xaml", null);
                    }
                    else
                    {
                        WebLogService.GetInstance().GAReport(GA.Category.TOOLS, GA.Action.ITEM_START, "Normal");                        
                        // The flag is cleared here because the repair page reads it later to pick
                        // the Standard or Advance report and the failure page.
                        objSystemRepair.IsAdvanceModel = false;
                        NavigationCommands.GoToPage.Execute("/SystemRepair;component/Views/CheckFirmwareView.xaml", null);
                    }
                }, null);
            }
        }

        public RelayCommand AdvanceCommand
        {
            get
            {
                return new RelayCommand(p =>
                {
                    NavigationCommands.GoToPage.Execute("/SystemRepair;component/Views/AdvanceStartView.xaml", null);
                }, null);
            }
        }
    }
}
