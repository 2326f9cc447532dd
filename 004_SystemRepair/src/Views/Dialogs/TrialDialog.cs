using System.Windows;

namespace SystemRepair.Views.Dialogs
{
    /// <summary>
    /// The choice made in the trial dialog; Cancel when it is closed without one.
    /// </summary>
    public enum RepairTrailDialogResult
    {
        Cancel,
        Register,
        Buy
    }

    /// <summary>
    /// Tells an unregistered user that the trial does not repair, and offers to register or buy.
    /// </summary>
    public class TrialDialog : DialogWindow
    {
        private RepairTrailDialogResult m_result = RepairTrailDialogResult.Cancel;

        private TrialDialog()
        {
            AddLine("The trial version does not repair the system. Register or buy a licence to repair it.");
            AddButton("Register", (s, e) => Choose(RepairTrailDialogResult.Register));
            AddButton("Buy", (s, e) => Choose(RepairTrailDialogResult.Buy));
            AddButton("Cancel", (s, e) => Close());
        }

        /// <summary>
        /// Shows the dialog over the owner and returns the user's choice.
        /// </summary>
        public static RepairTrailDialogResult Show(Window owner)
        {
            TrialDialog dialog = new TrialDialog();
            if (null != owner && owner.IsVisible)
            {
                dialog.Owner = owner;
            }
            dialog.ShowDialog();
            return dialog.m_result;
        }

        private void Choose(RepairTrailDialogResult result)
        {
            m_result = result;
            Close();
        }
    }
}
