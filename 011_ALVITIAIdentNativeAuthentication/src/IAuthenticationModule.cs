using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.AccountPlatform.StandIn;
using ALVITIA.Gaming.ProductConfig.Utilities;
using ALVITIA.Ident.Native.Authentication.Api;
using ALVITIA.Ident.Native.Authentication.Contracts.Login;

namespace ALVITIA.Ident.Native.Authentication
{
    /// <summary>
    /// The signed-in state of the app: who is logged in (read from the JWS) and the login, logout
    /// and refresh calls that change it.
    /// </summary>
    public interface IAuthenticationModule
    {
        bool IsLoggedIn { get; }
        IUserIdentity Identity { get; }
        event EventHandler LoggedIn;
        event EventHandler LoggedOut;
        /// <summary>
        /// Raised when a login finds the same user already signed in.
        /// </summary>
        event EventHandler AlreadyLoggedIn;
        Task<ApiResponseWithException<LoginResponse>> LoginAsync(string username, string password);
        Task LogoutAsync(string context, Dictionary<string, object> args, bool silentLogout, LogoutReasonEnum reason);
        Task SoftLogoutAsync(string context, Dictionary<string, object> args, LogoutReasonEnum reason);
        Task RefreshIdentity(bool refreshJws);
        /// <summary>
        /// Tracks the named event with its properties; shaped as an event handler.
        /// </summary>
        void TrackEvent(object sender, Tuple<string, IDictionary<string, object>> nameAndProperties);
        /// <summary>
        /// Tracks how an account-platform SDK flow ended and where it was started.
        /// </summary>
        void TrackAPSDKEvent(AccountPlatformSValraNixResult result, APSDKEntryPoint entryPoint)
        {
            AuthenticationConfigApp.Instance?.TrackEvent?.Invoke("APSDK", new Dictionary<string, object>
            {
                { "EntryPoint", entryPoint.ToString() },
                { "Result", result.Result.ToString() },
                { "Error", result.Exception?.Message ?? result.Message }
            }, false);
        }
    }
}
