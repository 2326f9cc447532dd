namespace ComponentPart.Services
{
    /// <summary>
    /// The login states a user account can be in.
    /// </summary>
    public enum ENUM_LOGIN_STATE
    {
    };

    /// <summary>
    /// A user account, as the user service reports it.
    /// </summary>
    public class UserInfo
    {
    }
}
