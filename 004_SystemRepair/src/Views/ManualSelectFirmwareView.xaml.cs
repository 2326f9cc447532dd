namespace SystemRepair.Views
{
    /// <summary>
    /// The page the wizard opens at /SystemRepair;component/Views/ManualSelectFirmwareView.xaml; the view model locator
    /// pairs it with ManualSelectFirmwareViewModel.
    /// </summary>
    public partial class ManualSelectFirmwareView
    {
        public ManualSelectFirmwareView()
        {
            InitializeComponent();
        }
    }
}
