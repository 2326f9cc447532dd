// Stand-in for the host application's message box (TS.UI.Controls): a plain modal window with
// the text and the buttons asked for.
using System.Windows;
using System.Windows.Controls;

namespace TS.UI.Controls
{
    public enum MessageBoxButton
    {
        OK,
        YesNo
    }

    public enum MessageBoxResult
    {
        None,
        OK,
        Yes,
        No
    }

    /// <summary>
    /// A modal message over the main window. Closed without a button, it gives None.
    /// </summary>
    public class MessageDialog : Window
    {
        private MessageBoxResult m_result = MessageBoxResult.None;

        private MessageDialog(string text, string caption, MessageBoxButton button)
        {
            Title = caption;
            SizeToContent = SizeToContent.WidthAndHeight;
            ResizeMode = ResizeMode.NoResize;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            Window owner = Application.Current.MainWindow;
            if (null != owner && owner.IsVisible)
            {
                Owner = owner;
            }

            StackPanel buttons = new StackPanel();
            buttons.Orientation = Orientation.Horizontal;
            buttons.HorizontalAlignment = HorizontalAlignment.Right;
            if (MessageBoxButton.YesNo == button)
            {
                buttons.Children.Add(CreateButton("Yes", MessageBoxResult.Yes));
                buttons.Children.Add(CreateButton("No", MessageBoxResult.No));
            }
            else
            {
                buttons.Children.Add(CreateButton("OK", MessageBoxResult.OK));
            }

            TextBlock message = new TextBlock();
            message.Text = text;
            message.TextWrapping = TextWrapping.Wrap;
            message.MaxWidth = 400;
            message.Margin = new Thickness(0, 0, 0, 20);

            StackPanel panel = new StackPanel();
            panel.Margin = new Thickness(20);
            panel.Children.Add(message);
            panel.Children.Add(buttons);
            Content = panel;
        }

        public static MessageBoxResult ShowMessage(string text, string caption, MessageBoxButton button, MessageBoxImage image)
        {
            MessageDialog dialog;
            return ShowMessage(text, caption, button, image, out dialog);
        }

        /// <summary>
        /// dialog is set before the window opens, so the caller can close it while it is shown.
        /// The image is not drawn.
        /// </summary>
        public static MessageBoxResult ShowMessage(string text, string caption, MessageBoxButton button, MessageBoxImage image, out MessageDialog dialog)
        {
            dialog = new MessageDialog(text, caption, button);
            dialog.ShowDialog();
            return dialog.m_result;
        }

        private Button CreateButton(string text, MessageBoxResult result)
        {
            Button button = new Button();
            button.Content = text;
            button.MinWidth = 75;
            button.Margin = new Thickness(10, 0, 0, 0);
            button.Click += (s, e) =>
            {
                m_result = result;
                Close();
            };
            return button;
        }
    }
}
