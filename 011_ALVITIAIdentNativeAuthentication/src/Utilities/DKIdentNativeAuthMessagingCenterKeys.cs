/*
 * Keys for messaging-center notifications about passcode circle and login page events.
 */
namespace ALVITIA.Ident.Native.Authentication.Utilities
{
    public enum DKIdentNativeAuthMessagingCenterKeys
    {
        PasscodeCircleUIUpdated,
        CreatePassCodePageDisappearing,
        LoginPageShown
    }
}
