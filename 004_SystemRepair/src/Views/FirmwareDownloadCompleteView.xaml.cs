namespace SystemRepair.Views
{
    /// <summary>
    /// The page the wizard opens at /SystemRepair;component/Views/FirmwareDownloadCompleteView.xaml; the view model locator
    /// pairs it with FirmwareDownloadCompleteViewModel.
    /// </summary>
    public partial class FirmwareDownloadCompleteView
    {
        public FirmwareDownloadCompleteView()
        {
            InitializeComponent();
        }
    }
}
