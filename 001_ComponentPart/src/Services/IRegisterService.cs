/*
 * Declares registration by name and code, and checking the registration file with or without
 * network. It also generates codes per RegistationType and raises an event when the
 * RegistrationState changes.
 */
using WebLogWrapper;

namespace ComponentPart.Services
{
    /// <summary>
    /// Unknown is the first member, so it is the default value 0.
    /// </summary>
    public enum RegistationType
    {
        Unknown,
        Personal,
        Family,
        Ultimate
    };

    public delegate void RegistionChangedEventHandler(RegistrationState state);

    public interface IRegisterService
    {
        event RegistionChangedEventHandler RegistionChangedEvent;
        RegistrationState Register(string name, string code);
        RegistrationState CheckRegFile();
        RegistrationState CheckRegFileWithoutNet();
        RegistrationState CurrentState { get; }
        string GenerateCode(string name, RegistationType type);
        RegistionInfo GetRegistionInfo();
    }
}
