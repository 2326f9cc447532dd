/*
 * Declares a parent that exposes its children as an observable collection of T.
 */
using TSMEFramework.Core;

namespace ComponentPart.Workbench.Part
{
    public interface IObservableParent<T>
    {
        IObservableCollection<T> Items { get; }
    }
}
