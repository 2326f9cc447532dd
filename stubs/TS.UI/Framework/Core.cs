// Stand-in for the host application's framework core (TS.Framework.Core): the service locator,
// commands, UI-thread helpers, event aggregator and the screen base class of the pages' view models.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using TSMEFramework.Core;

namespace TS.Framework.Core
{
    /// <summary>
    /// Hands out the host's services and view models by type.
    /// </summary>
    public static class IoC
    {
        /// <summary>
        /// Set by the host to its container's lookup, for example over the plug-in's MEF exports.
        /// </summary>
        public static Func<Type, object> GetInstance;

        public static T Get<T>()
        {
            return (T)GetInstance(typeof(T));
        }

        public static object Get(Type service)
        {
            return GetInstance(service);
        }
    }

    /// <summary>
    /// A command that runs a delegate; without a canExecute delegate it can always run.
    /// </summary>
    public class RelayCommand : ICommand
    {
        private readonly Action<object> m_execute;
        private readonly Predicate<object> m_canExecute;

        public RelayCommand(Action<object> execute)
            : this(execute, null)
        {
        }

        public RelayCommand(Action<object> execute, Predicate<object> canExecute)
        {
            m_execute = execute;
            m_canExecute = canExecute;
        }

        /// <summary>
        /// Raised whenever WPF asks the commands to check their state again.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public bool CanExecute(object parameter)
        {
            return null == m_canExecute || m_canExecute(parameter);
        }

        public void Execute(object parameter)
        {
            m_execute(parameter);
        }
    }

    /// <summary>
    /// Runs work on the UI thread of the application.
    /// </summary>
    public static class Execute
    {
        /// <summary>
        /// Runs the action at once on the UI thread, or there and waits for it from another thread.
        /// </summary>
        public static void OnUIThread(System.Action action)
        {
            Dispatcher dispatcher = Application.Current.Dispatcher;
            if (dispatcher.CheckAccess())
            {
                action();
            }
            else
            {
                dispatcher.Invoke(action);
            }
        }

        /// <summary>
        /// Queues the action on the UI thread with the given priority and returns at once.
        /// </summary>
        public static void UIThreadBeginInvoke(DispatcherPriority priority, System.Action action)
        {
            Application.Current.Dispatcher.BeginInvoke(priority, action);
        }
    }

    /// <summary>
    /// Holds the objects that subscribe to the application's messages.
    /// </summary>
    public class EventAggregator
    {
        private readonly List<WeakReference> m_subscribers = new List<WeakReference>();

        /// <summary>
        /// Adds the subscriber without keeping it alive.
        /// </summary>
        public void Subscribe(object subscriber)
        {
            lock (m_subscribers)
            {
                m_subscribers.RemoveAll(p => !p.IsAlive);
                m_subscribers.Add(new WeakReference(subscriber));
            }
        }
    }

    /// <summary>
    /// The base of a page's view model: a display name, activation and deactivation as its page is
    /// shown and left, the loaded view handed on, and property change notification.
    /// </summary>
    public class Screen : INotifyPropertyChanged, IActivate, IDeactivate
    {
        private string m_displayName;

        public event PropertyChangedEventHandler PropertyChanged;

        public string DisplayName
        {
            get { return m_displayName; }
            set
            {
                m_displayName = value;
                RaisePropertyChangedEventImmediately("DisplayName");
            }
        }

        public bool IsActive { get; private set; }

        /// <summary>
        /// Marks the screen active, then calls OnActivate; an active screen is left as it is.
        /// </summary>
        public void Activate()
        {
            if (IsActive)
            {
                return;
            }
            IsActive = true;
            OnActivate();
        }

        /// <summary>
        /// Calls OnDeactivate, then marks the screen inactive; an inactive screen is left as it is.
        /// </summary>
        public void Deactivate(bool close)
        {
            if (!IsActive)
            {
                return;
            }
            OnDeactivate(close);
            IsActive = false;
        }

        /// <summary>
        /// Asks whether the screen may close; by default it may.
        /// </summary>
        public virtual void TryClose(out bool canClose)
        {
            canClose = true;
        }

        /// <summary>
        /// Raises PropertyChanged on the calling thread.
        /// </summary>
        public void RaisePropertyChangedEventImmediately(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (null != handler)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        protected virtual void OnActivate()
        {
        }

        protected virtual void OnDeactivate(bool close)
        {
        }

        protected virtual void OnViewLoaded(object view)
        {
        }

        internal void ViewLoaded(object view)
        {
            OnViewLoaded(view);
        }
    }
}
