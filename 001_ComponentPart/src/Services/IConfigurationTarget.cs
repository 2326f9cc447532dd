/*
 * Declares a contract exposing a PropertyObserver through a read-only Monitor property.
 */
using TSMEFramework.ViewModel;

namespace ComponentPart.Services
{
    public interface IConfigurationTarget
    {
        PropertyObserver Monitor { get; }
    }
}
