using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Gaming.ProductConfig.Utilities;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Ident.Native.Authentication.Api;
using ALVITIA.Ident.Native.Authentication.Contracts.Login;

namespace ALVITIA.Storybook.Dependencies
{
    /// <summary>
    /// Sign-in stand-in for the gallery: no account service is reached, so the user stays logged
    /// out and a login attempt answers with an exception.
    /// </summary>
    public class StorybookAuthenticationModule : IAuthenticationModule
    {
        public bool IsLoggedIn => false;

        public IUserIdentity Identity => null;

        public event EventHandler LoggedIn;
        public event EventHandler LoggedOut;
        public event EventHandler AlreadyLoggedIn;

        public Task<ApiResponseWithException<LoginResponse>> LoginAsync(string username, string password)
        {
            return Task.FromResult(new ApiResponseWithException<LoginResponse>(default,
                new InvalidOperationException("The storybook has no sign-in service.")));
        }

        public Task LogoutAsync(string context, Dictionary<string, object> args, bool silentLogout, LogoutReasonEnum reason)
        {
            LoggedOut?.Invoke(this, EventArgs.Empty);
            return Task.CompletedTask;
        }

        public Task SoftLogoutAsync(string context, Dictionary<string, object> args, LogoutReasonEnum reason)
        {
            return LogoutAsync(context, args, true, reason);
        }

        public Task RefreshIdentity(bool refreshJws)
        {
            return Task.CompletedTask;
        }

        public void TrackEvent(object sender, Tuple<string, IDictionary<string, object>> nameAndProperties)
        {
        }
    }
}
