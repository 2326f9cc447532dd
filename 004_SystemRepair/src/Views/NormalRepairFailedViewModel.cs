/*
 * Offers the choices after a failed normal repair: move to advanced repair, finish, or contact
 * support through a feedback dialog.
 */
using System.ComponentModel.Composition;

using System.Windows.Input;
using TS.Framework.Core;

using TS.Service;

using GA;

using SystemRepair.Views.Dialogs;

using Action = GA.Action;

namespace SystemRepair.Views
{
    [Export(typeof(NormalRepairFailedViewModel))]
	public class NormalRepairFailedViewModel : Screen
	{
        public NormalRepairFailedViewModel()
        {
        }
        
        public RelayCommand AdvanceRepairCommand
        {
            get
            {
                // Reports the switch, goes back to the normal start page, then opens the advanced
                // start page from there.
                return new RelayCommand((p) => 
                {
                    WebLogService.GetInstance().GAReport(Category.Repair, Action.REPAIR_NORMAL_TO_ADVANCE, "");
                    NavigationCommands.BrowseBack.Execute("/SystemRepair;component/Views/NormalStartView.xaml", null);
                    NavigationCommands.GoToPage.Execute("/SystemRepair;component/Views/AdvanceStartView.xaml", null);
                });
            }
        }

        public RelayCommand CompleteCommand
        {
            get
            {
                return new RelayCommand((p) =>
                {
                    // Finishing only goes back to the normal start page and sends no report.
                    NavigationCommands.BrowseBack.Execute("/SystemRepair;component/Views/NormalStartView.xaml", null);
                });
            }
        }

        public RelayCommand ContactCommand
        {
            get
            {
                return new RelayCommand((p) =>
                {
                    // A new feedback dialog is created on each use.
                    FeedbackDialog feedback = new FeedbackDialog();
                    feedback.Show();
                });
            }
        }
	}
}
