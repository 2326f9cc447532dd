/*
 * Hosts the repair pages in a frame and drives the view model lifecycle as the user moves between
 * them. When the window loads, it hooks the frame's navigation events and opens the normal start
 * page. After each navigation it finds a view model for the new page's type and binds it. It then
 * deactivates the previous view model and activates the new one. On closing, the current Screen
 * may refuse and cancel the close; once closed, that view model is deactivated. The window's own
 * view model takes the system repair object on activation and disposes it on deactivation.
 */
using System;
using System.Windows;
using TS.UI.Navigations;
using System.ComponentModel.Composition;
using TS.Framework.Core;
using TS.Service;
using TS.UI.Presentations;
using TSMEFramework.Core;
using ComponentPart.Services;

namespace SystemRepair
{
    public partial class SystemRepairMainView
    {
        public SystemRepairMainView()
        {
            InitializeComponent();
        }

        private void ModernWindow_Loaded(object sender, RoutedEventArgs e)
        {
            if (this.PART_MainFrame != null)
            {
                // Removing the handler before adding it keeps exactly one subscription, even if
                // Loaded is raised more than once.
                this.PART_MainFrame.Navigated -= MainFrame_Navigated;
                this.PART_MainFrame.Navigated += MainFrame_Navigated;

                this.PART_MainFrame.NavigationFailed -= MainFrame_NavigationFailed;
                this.PART_MainFrame.NavigationFailed += MainFrame_NavigationFailed;
                System.Windows.Input.NavigationCommands.GoToPage.Execute("/SystemRepair;component/Views/NormalStartView.xaml", this.PART_MainFrame);
            }
        }

        void MainFrame_NavigationFailed(object sender, NavigationFailedEventArgs e)
        {
        }
         
        /// <summary>
        /// The view model of the page now in the frame. It stays null until a navigation lands on a
        /// page that has a view model.
        /// </summary>
        IDeactivate objCurrentViewModel;
        void MainFrame_Navigated(object sender, NavigationEventArgs e)
        {
            
            // When no view model is found for the page type, the method returns at once, so the
            // previous view model stays current and active.
            var viewModel = ViewModelLocator.LocateForViewType(e.Content.GetType());
            if (null == viewModel)
            {
                return;
            }
            ViewModelBinder.Bind(viewModel, (DependencyObject)e.Content, null);
            // The outgoing view model is deactivated with close=true before the incoming one is
            // activated, so two pages are never active together.
            if (null != objCurrentViewModel)
            {
                objCurrentViewModel.Deactivate(true);  
            }
            // A view model that does not implement IDeactivate leaves this field null, so neither
            // the next navigation nor window close will deactivate it.
            objCurrentViewModel = viewModel as IDeactivate;
            IActivate objViewModel = viewModel as IActivate;
            if (objViewModel != null)
            {
                objViewModel.Activate();
            }
            
        }

        private void ModernWindow_Closed(object sender, EventArgs e)
        {            
            if (null != objCurrentViewModel)
            {
                objCurrentViewModel.Deactivate(true);
            }
        }

        private void ModernWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only a current view model that is a Screen can veto closing; otherwise the window
            // closes unconditionally.
            Screen curScreen = objCurrentViewModel as Screen;
            if (null == curScreen)
                return;

            bool result = true;
            curScreen.TryClose(out result);
            if (!result)
            {
                e.Cancel =true;
            }
        }
    }
    [Export(typeof(SystemRepairMainViewModel))]
    public class SystemRepairMainViewModel : Screen
    {
        ApplicationContext objApplicationContext;

        public SystemRepairMainViewModel()
        {
            objApplicationContext = IoC.Get<ApplicationContext>();
        }

        protected override void OnActivate()
        {
            // The return value is unused here; this call pairs with DisposeSystemRepair in
            // OnDeactivate.
            this.objApplicationContext.GetSystemRepair();
            this.DisplayName = IoC.Get<ILanguageService>().GetString("sysytem_repaire_title_tip");

            base.OnActivate();
        }

        protected override void OnDeactivate(bool close)
        {
            this.objApplicationContext.DisposeSystemRepair();

            base.OnDeactivate(close);
        }
    }
}
