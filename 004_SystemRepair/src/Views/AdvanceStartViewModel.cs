/*
 * Backs the advanced-mode start page, whose repair command picks the next page from the state of
 * the device chosen for repair. If that device cannot be resolved or its mode is unknown, the user
 * is sent to the recovery mode page. Otherwise advance mode is flagged and the firmware check page
 * opens. Services are resolved only when the view loads.
 */
using System.ComponentModel.Composition;
using TS.Framework.Core;
using TS.Service;
using TS.Service.Device;
using System.Windows.Input;
using GA;
namespace SystemRepair.Views
{
    [Export(typeof(AdvanceStartViewModel))]
    public class AdvanceStartViewModel : Screen
    {
        ApplicationContext objApplicationContext;
        IDeviceService objDeviceService;
        ISystemRepair objSystemRepair;
        public AdvanceStartViewModel()
        {
        }
        /// <summary>
        /// Services are fetched here, not in the constructor, so they stay null until the view has
        /// loaded.
        /// </summary>
        protected override void OnViewLoaded(object view)
        {
            objApplicationContext = IoC.Get<ApplicationContext>();
            objDeviceService = objApplicationContext.GetDeviceService();
            objSystemRepair = objApplicationContext.GetSystemRepair();

            base.OnViewLoaded(view);
        }

        public RelayCommand RepairCommand
        {
            get
            {
                return new RelayCommand((p) =>
                {
                    WebLogService.GetInstance().GAReport(Category.SystemRepair, GA.Action.SystemRepair_StartMode, "Advance");
                    // Before the view loads, the command only logs the event and returns.
                    if (null == objSystemRepair)
                    {
                        return;
                    }
                    IDeviceContext objDevice = null;
                    // The lookup is skipped when no device ID is set or the device service is
                    // missing; objDevice then stays null and the recovery page is chosen.
                    if (!string.IsNullOrEmpty(objSystemRepair.DeviceID) && null != objDeviceService)
                    {
                        objDevice = objDeviceService.GetDevice(objSystemRepair.DeviceID);
                    }
                    if (null == objDevice || DeviceMode.Unknown == objDevice.Mode)
                    {
                        NavigationCommands.GoToPage.Execute("/SystemRepair;component/Views/RecoveryModelView.xaml", null);
                        return;
                    }
                    // The flag is set only on the path to firmware checking, after a device with a
                    // known mode was found.
                    objSystemRepair.IsAdvanceModel = true;
                    NavigationCommands.GoToPage.Execute("/SystemRepair;component/Views/CheckFirmwareView.xaml", null);
                });
            }
        }
        public RelayCommand BackCommand
        {
            get
            {
                return new RelayCommand((p) =>
                {
                    NavigationCommands.GoToPage.Execute("/SystemRepair;component/Views/NormalStartView.xaml", null);
                });
            }
        }
    }
}
