// Stand-in for the maker's web-log wrapper: the state of a licence registration and the details
// stored with it.
namespace WebLogWrapper
{
    /// <summary>
    /// Whether a licence registration is in force.
    /// </summary>
    public enum RegistrationState
    {
    }

    /// <summary>
    /// The details a licence was registered with.
    /// </summary>
    public class RegistionInfo
    {
    }
}
