namespace SystemRepair.Views
{
    /// <summary>
    /// The page the wizard opens at /SystemRepair;component/Views/DownloadingFirmwareView.xaml; the view model locator
    /// pairs it with DownloadingFirmwareViewModel.
    /// </summary>
    public partial class DownloadingFirmwareView
    {
        public DownloadingFirmwareView()
        {
            InitializeComponent();
        }
    }
}
