/*
 * LoggedOut is 0, so an unset status reads as logged out.
 */
namespace ALVITIA.Native.Models
{
    public enum UserProfileStatus
    {
        LoggedOut = 0,
        LoggedInWithErrors = 1,
        LoggedInSuccess = 2
    }
}
