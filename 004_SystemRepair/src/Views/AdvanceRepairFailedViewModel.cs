/*
 * Backs the page shown when advanced repair fails. One command logs a feedback event and opens a
 * feedback dialog; the other browses back. Each read of a command property builds a new
 * RelayCommand.
 */
using System.ComponentModel.Composition;
using TS.Framework.Core;
using TS.Service;
using System.Windows.Input;
using SystemRepair.Views.Dialogs;
using GA;
namespace SystemRepair.Views
{
    [Export(typeof(AdvanceRepairFailedViewModel))]
    public class AdvanceRepairFailedViewModel : Screen
    {

        public AdvanceRepairFailedViewModel()
        {
        }
        public RelayCommand ContactCommand
        {
            get 
            { 
                return new RelayCommand((p) =>
                    {
                        WebLogService.GetInstance().GAReport(Category.SystemRepair, GA.Action.SystemRepair_AdvanceRepairFailed_Feedback);
                        var feedback = new FeedbackDialog();
                        // Show opens the dialog without blocking, so this page stays usable while
                        // feedback is written.
                        feedback.Show();
                    });
            }
        }
        public RelayCommand CompleteCommand
        {
            get
            {
                return new RelayCommand(p =>
                    {
                        NavigationCommands.BrowseBack.Execute("/SystemRepair;component/Views/NormalStartView.xaml", null);
                    });
            }
        }
    }
}
