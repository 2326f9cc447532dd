namespace SystemRepair.Views
{
    /// <summary>
    /// The page the wizard opens at /SystemRepair;component/Views/AdvanceRepairFailedView.xaml; the view model locator
    /// pairs it with AdvanceRepairFailedViewModel.
    /// </summary>
    public partial class AdvanceRepairFailedView
    {
        public AdvanceRepairFailedView()
        {
            InitializeComponent();
        }
    }
}
