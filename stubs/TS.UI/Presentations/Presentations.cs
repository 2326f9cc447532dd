// Stand-in for the host application's presentation helpers (TS.UI.Presentations): pairing a view
// with its view model, walking up the visual tree, and the states the wizard's pages show.
using System;
using System.Windows;
using System.Windows.Media;
using TS.Framework.Core;

namespace TS.UI.Presentations
{
    /// <summary>
    /// The state of a firmware query as its page shows it.
    /// </summary>
    public enum FirmwareInfoState
    {
        Querying,
        Normal,
        Failed
    }

    /// <summary>
    /// The step of the download page: downloading, stopped by the user, or ended by network loss.
    /// </summary>
    public enum DownloadViewStep
    {
        Downloading,
        Interrupted,
        Terminated
    }

    /// <summary>
    /// Finds the view model of a view by name: the view's full name with "Model" appended, in the
    /// view's assembly, then the same with ".Views." read as ".ViewModels.".
    /// </summary>
    public static class ViewModelLocator
    {
        /// <summary>
        /// Returns the view model from IoC, or null when the assembly holds no such type.
        /// </summary>
        public static object LocateForViewType(Type viewType)
        {
            string name = viewType.FullName + "Model";
            Type viewModelType = viewType.Assembly.GetType(name) ??
                viewType.Assembly.GetType(name.Replace(".Views.", ".ViewModels."));
            return null == viewModelType ? null : IoC.Get(viewModelType);
        }
    }

    /// <summary>
    /// Binds a view model to its view.
    /// </summary>
    public static class ViewModelBinder
    {
        /// <summary>
        /// Sets the view model as the view's DataContext; a screen is told when the view has
        /// loaded, at once if it already has.
        /// </summary>
        public static void Bind(object viewModel, DependencyObject view, object context)
        {
            FrameworkElement element = view as FrameworkElement;
            if (null == element)
            {
                return;
            }
            element.DataContext = viewModel;

            Screen screen = viewModel as Screen;
            if (null == screen)
            {
                return;
            }
            if (element.IsLoaded)
            {
                screen.ViewLoaded(element);
                return;
            }
            RoutedEventHandler handler = null;
            handler = (s, e) =>
            {
                element.Loaded -= handler;
                screen.ViewLoaded(element);
            };
            element.Loaded += handler;
        }
    }

    /// <summary>
    /// Walks up the visual tree, or the logical tree where an element is not a visual.
    /// </summary>
    public static class VisualTreeHelperEx
    {
        /// <summary>
        /// Returns the nearest ancestor of type T, or null when there is none.
        /// </summary>
        public static T GetParentObject<T>(this DependencyObject child) where T : DependencyObject
        {
            DependencyObject parent = GetParent(child);
            while (null != parent)
            {
                T found = parent as T;
                if (null != found)
                {
                    return found;
                }
                parent = GetParent(parent);
            }
            return null;
        }

        private static DependencyObject GetParent(DependencyObject child)
        {
            if (null == child)
            {
                return null;
            }
            if (child is Visual || child is System.Windows.Media.Media3D.Visual3D)
            {
                return VisualTreeHelper.GetParent(child) ?? LogicalTreeHelper.GetParent(child);
            }
            return LogicalTreeHelper.GetParent(child);
        }
    }
}
