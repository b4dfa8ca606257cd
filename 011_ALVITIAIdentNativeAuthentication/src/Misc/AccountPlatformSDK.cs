/*
 * Defines an asynchronous login and registration contract; each call reports its outcome as one
 * value of the enum below.
 */
using System.Threading.Tasks;

namespace ALVITIA.Ident.Native.Authentication.Misc
{
    public enum APSDKAuthOption
    {
        Authenticated,
        Canceled,
        LoginRequested,
        RegistrationRequested,
        Error,
        UnknownOption
    }

    public interface IAccountPlatformSDK
    {
        Task<APSDKAuthOption> Login();
        Task<APSDKAuthOption> Register();
    }
}
