/*
 * Declares user account operations. Verify, Login and Refresh each return a login state, and state
 * changes are also raised with an optional exception through UserStateChangedEvent. Logout,
 * headshot change, order checks by function id and password recovery complete the contract.
 */
using System;

namespace ComponentPart.Services
{
    public delegate void UserStateChangedEventHandler(ENUM_LOGIN_STATE state, Exception ex);

    public interface IUserService
    {
        event UserStateChangedEventHandler UserStateChangedEvent;
        UserInfo CurrentUserInfo { get; }
        UserInfo ReadUserInfoFromConfiguration();
        ENUM_LOGIN_STATE Verify(string email, string password);
        ENUM_LOGIN_STATE Login(string email, string password);
        ENUM_LOGIN_STATE Refresh();
        void Logout();
        void ChangeHeadshot(string path);
        bool HaveOrder(int func_id);
        void ForgetPwd();
    }
}
