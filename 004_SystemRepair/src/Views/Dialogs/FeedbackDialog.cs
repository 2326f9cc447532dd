using System.Windows.Controls;
using TS.Service;

namespace SystemRepair.Views.Dialogs
{
    /// <summary>
    /// Lets the user send an email address and a description of the problem as feedback.
    /// </summary>
    public class FeedbackDialog : DialogWindow
    {
        public FeedbackDialog()
        {
            TextBox email = AddField("Your email:", false);
            TextBox message = AddField("Describe the problem:", true);
            AddButton("Send", (s, e) =>
            {
                WebLogService.GetInstance().FeedBack(email.Text, message.Text);
                Close();
            });
            AddButton("Cancel", (s, e) => Close());
        }
    }
}
