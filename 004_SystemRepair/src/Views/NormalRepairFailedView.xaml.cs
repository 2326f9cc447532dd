namespace SystemRepair.Views
{
    /// <summary>
    /// The page the wizard opens at /SystemRepair;component/Views/NormalRepairFailedView.xaml; the view model locator
    /// pairs it with NormalRepairFailedViewModel.
    /// </summary>
    public partial class NormalRepairFailedView
    {
        public NormalRepairFailedView()
        {
            InitializeComponent();
        }
    }
}
