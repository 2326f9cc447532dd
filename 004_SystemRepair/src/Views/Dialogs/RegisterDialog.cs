using System.Windows;
using System.Windows.Controls;
using TS.Framework.Core;
using TS.Service;
using TS.UI.Controls;

namespace SystemRepair.Views.Dialogs
{
    /// <summary>
    /// Takes the licensed email and registration code and hands them to the host's register
    /// manager; a refused registration keeps the dialog open.
    /// </summary>
    public class RegisterDialog : DialogWindow
    {
        private RegisterDialog()
        {
            TextBox name = AddField("Licensed email:", false);
            TextBox code = AddField("Registration code:", false);
            AddButton("Register", (s, e) =>
            {
                ApplicationContext context = IoC.Get<ApplicationContext>();
                if (context.GetRegisterManager().Register(name.Text, code.Text))
                {
                    Close();
                    return;
                }
                MessageDialog.ShowMessage("The registration was refused.", context.AppName, TS.UI.Controls.MessageBoxButton.OK, MessageBoxImage.Warning);
            });
            AddButton("Cancel", (s, e) => Close());
        }

        public static void ShowRegisterDialog()
        {
            new RegisterDialog().ShowDialog();
        }
    }
}
