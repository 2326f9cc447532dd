// Stand-in for the maker's framework library (TSMEFramework.ViewModel.PropertyObserver): the type
// of the monitor a configuration target exposes; nothing calls a member of it.
namespace TSMEFramework.ViewModel
{
    /// <summary>
    /// Watches an object's settings for changes.
    /// </summary>
    public class PropertyObserver
    {
    }
}
