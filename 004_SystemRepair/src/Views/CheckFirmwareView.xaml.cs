namespace SystemRepair.Views
{
    /// <summary>
    /// The page the wizard opens at /SystemRepair;component/Views/CheckFirmwareView.xaml; the view model locator
    /// pairs it with CheckFirmwareViewModel.
    /// </summary>
    public partial class CheckFirmwareView
    {
        public CheckFirmwareView()
        {
            InitializeComponent();
        }
    }
}
