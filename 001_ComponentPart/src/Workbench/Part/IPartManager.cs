/*
 * Declares an observable collection of parts, with items constrained to IPart.
 */
using TSMEFramework.Core;

namespace ComponentPart.Workbench.Part
{
    public interface IPartManager<T> where T : IPart
    {
        IObservableCollection<T> Items { get; }
    }
}
