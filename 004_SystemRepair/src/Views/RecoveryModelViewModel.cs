/*
 * Waits on the recovery page until a device connects, then returns to the normal start page. The
 * page registers itself as the repair object's connection callback while active and clears that
 * registration on deactivate, so it only reacts while shown. The hosting frame is found when the
 * view loads and is passed as the navigation target.
 */
using System;
using System.ComponentModel.Composition;
using System.Windows;
using System.Windows.Input;
using TS.Framework.Core;
using TS.Service;
using TS.UI.Controls;
using TS.UI.Presentations;

namespace SystemRepair.Views
{
    [Export(typeof(RecoveryModelViewModel))]
    public class RecoveryModelViewModel : Screen, IConnentionChangedProcessor
    {
        private ApplicationContext objApplicationContext = null;
        private ISystemRepair objSystemRepair = null;
        private ModernFrame objFrame = null;

        public RecoveryModelViewModel()
        {
            objApplicationContext = IoC.Get<ApplicationContext>();
        }

        protected override void OnViewLoaded(object view)
        {
            // The ModernFrame that hosts this view is kept so OnConnected can navigate inside that
            // same frame.
            objFrame = VisualTreeHelperEx.GetParentObject<ModernFrame>(view as DependencyObject);
            base.OnViewLoaded(view);
        }

        protected override void OnActivate()
        {
            objSystemRepair = objApplicationContext.GetSystemRepair();
            // Registration happens on every activation because OnDeactivate clears it. A connect
            // event only reaches this page while it is active.
            objSystemRepair.SetConnectionChangedCallback(this);

            base.OnActivate();
        }

        protected override void OnDeactivate(bool close)
        {
            objSystemRepair.SetConnectionChangedCallback(null);

            base.OnDeactivate(close);
        }

        public void OnConnected()
        {
            // The navigation is queued on the UI dispatcher at background priority, so the
            // callback returns immediately.
            System.Windows.Application.Current.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Background, new Action(() =>
            {
                NavigationCommands.GoToPage.Execute("/SystemRepair;component/Views/NormalStartView.xaml", objFrame);
            }));
        }

        /// <summary>
        /// Disconnect needs no action here: the page is already waiting for a device.
        /// </summary>
        public void OnDisconnected()
        {
        }
    }
}
