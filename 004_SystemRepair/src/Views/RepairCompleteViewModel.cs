/*
 * Final page after a successful repair. It offers a command that returns to the start page and one
 * that opens the feedback dialog.
 */
using System.ComponentModel.Composition;
using System.Windows.Input;
using TS.Framework.Core;
using SystemRepair.Views.Dialogs;

namespace SystemRepair.Views
{
    [Export(typeof(RepairCompleteViewModel))]
    public class RepairCompleteViewModel : Screen
    {
        public RepairCompleteViewModel()
        {
        }

        public RelayCommand CompleteCommand
        {
            get
            {
                return new RelayCommand(p =>
                {
                    NavigationCommands.BrowseBack.Execute("/SystemRepair;component/Views/NormalStartView.xaml", null);
                }, null);
            }
        }

        public RelayCommand FeedbackCommand
        {
            get
            {
                return new RelayCommand(p =>
                {
                    // A new dialog instance is created and shown on each execution of the command.
                    FeedbackDialog objFeedback = new FeedbackDialog();
                    objFeedback.Show();
                }, null);
            }
        }
    }
}
