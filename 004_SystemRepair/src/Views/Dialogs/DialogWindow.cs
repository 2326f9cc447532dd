/*
 * Builds a fixed-width dialog in code for subclasses to fill. Each AddLine and AddField call
 * appends a row to a vertical stack. Each AddButton call appends a button to a right-aligned row
 * docked at the bottom. Subclasses call these from their own constructors, after this base
 * constructor has built the layout, so rows and buttons appear in call order.
 */
using System.Windows;
using System.Windows.Controls;
using TS.Framework.Core;
using TS.Service;

namespace SystemRepair.Views.Dialogs
{
    /// <summary>
    /// A plain window titled with the application's name: rows of text and fields above a row of
    /// buttons, centred over the main window when it is shown.
    /// </summary>
    public abstract class DialogWindow : Window
    {
        private readonly StackPanel m_rows = new StackPanel();
        private readonly StackPanel m_buttons = new StackPanel();

        protected DialogWindow()
        {
            Title = IoC.Get<ApplicationContext>().AppName;
            SizeToContent = SizeToContent.Height;
            Width = 400;
            ResizeMode = ResizeMode.NoResize;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            Window owner = Application.Current.MainWindow;
            // WPF refuses as Owner a window that has never been shown, so the main window is used
            // only while it is visible.
            if (null != owner && owner.IsVisible)
            {
                Owner = owner;
            }

            m_buttons.Orientation = Orientation.Horizontal;
            m_buttons.HorizontalAlignment = HorizontalAlignment.Right;
            DockPanel.SetDock(m_buttons, Dock.Bottom);
            DockPanel root = new DockPanel();
            root.Margin = new Thickness(20);
            // The button row goes in first because a DockPanel stretches its last child over the
            // space left, so m_rows fills everything above the docked buttons.
            root.Children.Add(m_buttons);
            root.Children.Add(m_rows);
            Content = root;
        }

        protected void AddLine(string text)
        {
            TextBlock block = new TextBlock();
            block.Text = text;
            block.TextWrapping = TextWrapping.Wrap;
            block.Margin = new Thickness(0, 0, 0, 10);
            m_rows.Children.Add(block);
        }

        /// <summary>
        /// Adds a labelled text field; a multiline one takes several lines of text.
        /// </summary>
        protected TextBox AddField(string label, bool multiline)
        {
            AddLine(label);
            TextBox field = new TextBox();
            field.Margin = new Thickness(0, 0, 0, 10);
            if (multiline)
            {
                field.AcceptsReturn = true;
                field.TextWrapping = TextWrapping.Wrap;
                // The fixed height keeps a long entry from stretching the window, which otherwise
                // grows to fit its content.
                field.Height = 120;
            }
            m_rows.Children.Add(field);
            return field;
        }

        protected void AddButton(string text, RoutedEventHandler click)
        {
            Button button = new Button();
            button.Content = text;
            button.MinWidth = 75;
            button.Margin = new Thickness(10, 0, 0, 0);
            button.Click += click;
            m_buttons.Children.Add(button);
        }
    }
}
