// Stand-in for the maker's framework library (TSMEFramework.Core): the screen life-cycle,
// message and collection contracts that the parts name. IActivate and IDeactivate are the one
// definition that the host stand-in's screens implement too.
using System.Collections.Generic;
using System.Collections.Specialized;

namespace TSMEFramework.Core
{
    /// <summary>
    /// Something that can be activated, such as a screen when its page is shown.
    /// </summary>
    public interface IActivate
    {
        void Activate();
    }

    /// <summary>
    /// Something that can be deactivated; close tells whether it is also being closed.
    /// </summary>
    public interface IDeactivate
    {
        void Deactivate(bool close);
    }

    /// <summary>
    /// Handles messages of type TMessage handed on by an event aggregator.
    /// </summary>
    public interface IHandle<TMessage>
    {
    }

    /// <summary>
    /// Something shown to the user under a text that follows the current language.
    /// </summary>
    public interface ILocalizableDisplay
    {
    }

    /// <summary>
    /// A list that reports changes to its items, for binding.
    /// </summary>
    public interface IObservableCollection<T> : IList<T>, INotifyCollectionChanged
    {
    }
}
