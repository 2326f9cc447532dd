namespace SystemRepair.Views
{
    /// <summary>
    /// The page the wizard opens at /SystemRepair;component/Views/FirmwareDownloadFailedView.xaml; the view model locator
    /// pairs it with FirmwareDownloadFailedViewModel.
    /// </summary>
    public partial class FirmwareDownloadFailedView
    {
        public FirmwareDownloadFailedView()
        {
            InitializeComponent();
        }
    }
}
