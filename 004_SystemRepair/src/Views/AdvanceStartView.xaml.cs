namespace SystemRepair.Views
{
    /// <summary>
    /// The page the wizard opens at /SystemRepair;component/Views/AdvanceStartView.xaml; the view model locator
    /// pairs it with AdvanceStartViewModel.
    /// </summary>
    public partial class AdvanceStartView
    {
        public AdvanceStartView()
        {
            InitializeComponent();
        }
    }
}
