/*
 * Backs a waiting page that watches for the device to connect. While the page is active, it
 * registers itself as the connection-change callback on the shared system repair object, and it
 * clears that callback on deactivation. On connect, it sends the frame that hosts its view to the
 * normal start page.
 */
using System;
using System.ComponentModel.Composition;
using TS.Framework.Core;
using TS.Service;
using System.Windows;
using TS.UI.Controls;
using System.Windows.Input;
using TS.UI.Presentations;

namespace SystemRepair.ViewModels
{
    [Export(typeof(DFUModelViewModel))]
    public class DFUModelViewModel : Screen, IConnentionChangedProcessor
    {
        ApplicationContext objApplicationContext;
        ISystemRepair objSystemRepair;
        ModernFrame objFrame;
        public DFUModelViewModel()
        {
            objApplicationContext = IoC.Get<ApplicationContext>();
        }

        protected override void OnViewLoaded(object view)
        {
            // OnConnected later uses this frame as its navigation target; it is null if the view
            // is not inside a ModernFrame.
            objFrame = (view as DependencyObject).GetParentObject<ModernFrame>();
            
            base.OnViewLoaded(view);
        }

        protected override void OnActivate()
        {
            objSystemRepair = this.objApplicationContext.GetSystemRepair();
            objSystemRepair.SetConnectionChangedCallback(this);
            base.OnActivate();

        }

        protected override void OnDeactivate(bool close)
        {
            objSystemRepair.SetConnectionChangedCallback(null);
            base.OnDeactivate(close);
        }
        #region IConnentionChangedProcessor Implementation
        public void OnConnected()
        {
            // Queuing onto the application dispatcher at Background priority runs the navigation
            // on the UI thread, whichever thread delivers the callback.
            Application.Current.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Background, (Action)delegate
            {
                NavigationCommands.GoToPage.Execute("/SystemRepair;component/Views/NormalStartView.xaml", objFrame);
            });
        }
        public void OnDisconnected()
        {

        }
        #endregion
    }
}
