using System;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using System.Windows;
using ComponentPart.Services;
using SystemRepair;
using TS.Framework.Core;
using TS.Service;
using TS.Service.Device;
using TS.UI.Presentations;

namespace SystemRepairHost
{
    /// <summary>
    /// Loads the system-repair plug-in as its host does: MEF over the SystemRepair assembly feeds
    /// IoC, with the host's context and language service beside it, and the main view is shown with
    /// SystemRepairMainViewModel. A device described on the command line (name, mode Normal, DFU or
    /// Recovery, device type, firmware version, firmware URL) is connected first, as the host's
    /// device service would.
    /// </summary>
    class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application app = new Application();
            DeviceManager devices = new DeviceManager();
            CompositionContainer container = new CompositionContainer(new AssemblyCatalog(typeof(SystemRepairMainViewModel).Assembly));
            container.ComposeExportedValue(new ApplicationContext("SystemRepairHost", devices));
            container.ComposeExportedValue<ILanguageService>(new LanguageService());
            IoC.GetInstance = type => container.GetExports(type, null, AttributedModelServices.GetContractName(type)).Select(p => p.Value).FirstOrDefault();

            if (5 == args.Length)
            {
                devices.Connect(new DeviceContext
                {
                    ID = "1",
                    NameWithType = args[0],
                    Mode = (DeviceMode)Enum.Parse(typeof(DeviceMode), args[1]),
                    FirmwareInfo = new FirmwareInfo { DeviceType = args[2], ProductVersion = args[3], URL = args[4] }
                });
            }

            SystemRepairMainViewModel viewModel = IoC.Get<SystemRepairMainViewModel>();
            SystemRepairMainView view = new SystemRepairMainView();
            ViewModelBinder.Bind(viewModel, view, null);
            viewModel.Activate();
            view.Closed += (s, e) => viewModel.Deactivate(true);
            app.Run(view);
        }
    }
}
