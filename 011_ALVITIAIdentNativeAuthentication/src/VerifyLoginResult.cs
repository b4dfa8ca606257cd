/*
 * How a login check ended: a new login or registration, a relogin, or an already active session.
 */
namespace ALVITIA.Ident.Native.Authentication
{
    public enum VerifyLoginResult
    {
        NewLoginOrRegistration,
        ReloggedIn,
        AlreadyLoggedIn
    }
}
