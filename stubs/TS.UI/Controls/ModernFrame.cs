// Stand-in for the host application's window and frame (TS.UI.Controls, TS.UI.Navigations): the
// frame shows the page a pack URI names when NavigationCommands.GoToPage or BrowseBack reaches it.
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using TS.UI.Navigations;

namespace TS.UI.Navigations
{
    /// <summary>
    /// A page was shown: the page itself.
    /// </summary>
    public class NavigationEventArgs : EventArgs
    {
        public NavigationEventArgs(object content)
        {
            Content = content;
        }

        public object Content { get; private set; }
    }

    /// <summary>
    /// A page could not be loaded.
    /// </summary>
    public class NavigationFailedEventArgs : EventArgs
    {
    }
}

namespace TS.UI.Controls
{
    /// <summary>
    /// The host's main window.
    /// </summary>
    public class ModernWindow : Window
    {
        /// <summary>
        /// The title follows the DisplayName of the window's view model.
        /// </summary>
        public ModernWindow()
        {
            SetBinding(TitleProperty, new Binding("DisplayName"));
        }
    }

    /// <summary>
    /// Shows pages by their pack URIs and keeps the history of those shown. GoToPage takes the URI
    /// as its parameter; BrowseBack goes back to the last entry of the URI it is given, or one
    /// page back without one.
    /// </summary>
    public class ModernFrame : ContentControl
    {
        private readonly List<Uri> m_history = new List<Uri>();

        public ModernFrame()
        {
            Focusable = true;
            FocusVisualStyle = null;
            CommandBindings.Add(new CommandBinding(NavigationCommands.GoToPage, GoToPage_Executed));
            CommandBindings.Add(new CommandBinding(NavigationCommands.BrowseBack, BrowseBack_Executed));
        }

        public event EventHandler<NavigationEventArgs> Navigated;
        public event EventHandler<NavigationFailedEventArgs> NavigationFailed;

        private void GoToPage_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            e.Handled = true;
            Uri source = new Uri(e.Parameter.ToString(), UriKind.RelativeOrAbsolute);
            if (Navigate(source))
            {
                m_history.Add(source);
            }
        }

        /// <summary>
        /// A page not in the history is opened as GoToPage would.
        /// </summary>
        private void BrowseBack_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            e.Handled = true;
            int index = m_history.Count - 2;
            if (null != e.Parameter)
            {
                Uri source = new Uri(e.Parameter.ToString(), UriKind.RelativeOrAbsolute);
                index = m_history.FindLastIndex(p => p == source);
                if (index < 0)
                {
                    GoToPage_Executed(sender, e);
                    return;
                }
            }
            if (index < 0)
            {
                return;
            }
            if (Navigate(m_history[index]))
            {
                m_history.RemoveRange(index + 1, m_history.Count - index - 1);
            }
        }

        /// <summary>
        /// Loads the page anew and shows it. Keyboard focus moves to the frame, so a command raised
        /// without a target after the old page is gone still reaches it.
        /// </summary>
        private bool Navigate(Uri source)
        {
            object content;
            try
            {
                content = Application.LoadComponent(source);
            }
            catch (Exception)
            {
                EventHandler<NavigationFailedEventArgs> failed = NavigationFailed;
                if (null != failed)
                {
                    failed(this, new NavigationFailedEventArgs());
                }
                return false;
            }
            Content = content;
            Focus();
            EventHandler<NavigationEventArgs> navigated = Navigated;
            if (null != navigated)
            {
                navigated(this, new NavigationEventArgs(content));
            }
            return true;
        }
    }
}
