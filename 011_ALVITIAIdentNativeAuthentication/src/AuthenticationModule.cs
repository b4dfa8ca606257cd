using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Gaming.ProductConfig.Utilities;
using ALVITIA.Ident.Native.Authentication.Api;
using ALVITIA.Ident.Native.Authentication.Contracts.Login;
using ALVITIA.Ident.Native.Authentication.Helpers;
using ALVITIA.Inf.Native.Networking;

namespace ALVITIA.Ident.Native.Authentication
{
    /// <summary>
    /// The app's sign-in state on top of the login and logout clients: the identity is decoded
    /// from the JWS cookie that login and the token refresh set on the API client.
    /// </summary>
    public class AuthenticationModule : IAuthenticationModule
    {
        public const string JwsCookieName = "jws";

        private readonly INetworkEngine _networkEngine;
        private readonly ILoginApiClient _loginApiClient;

        public event EventHandler LoggedIn;
        public event EventHandler LoggedOut;
        public event EventHandler AlreadyLoggedIn;

        public AuthenticationModule(INetworkEngine networkEngine, ILoginApiClient loginApiClient)
        {
            _networkEngine = networkEngine;
            _loginApiClient = loginApiClient;
        }

        public IUserIdentity Identity { get; private set; }

        public bool IsLoggedIn => Identity != null;

        /// <summary>
        /// An empty username or password is refused without a call. A reply with an error status,
        /// or one that sets no JWS, leaves the user logged out.
        /// </summary>
        public async Task<ApiResponseWithException<LoginResponse>> LoginAsync(string username, string password)
        {
            if (string.IsNullOrWhiteSpace(username) || string.IsNullOrEmpty(password))
            {
                return new ApiResponseWithException<LoginResponse>(null, new ArgumentException("Username and password are required."));
            }

            var previousUserKey = Identity?.UserKey;
            var result = await _loginApiClient.Login(new LoginRequest { Username = username, Password = password });
            if (result.Response == null || result.Response.ErrorStatus != null || result.Response.StrongAuthRequest != null)
            {
                TrackEvent("LoginFailed", new Dictionary<string, object> { { "Code", result.Response?.ErrorStatus?.Code ?? result.Exception?.Message } });
                return result;
            }

            await RefreshIdentity(false);
            if (previousUserKey != null && previousUserKey == Identity?.UserKey)
            {
                AlreadyLoggedIn?.Invoke(this, EventArgs.Empty);
            }
            return result;
        }

        public async Task LogoutAsync(string context, Dictionary<string, object> args, bool silentLogout, LogoutReasonEnum reason)
        {
            await _loginApiClient.Logout();
            var properties = new Dictionary<string, object>(args ?? new Dictionary<string, object>())
            {
                ["Context"] = context,
                ["Silent"] = silentLogout,
                ["Reason"] = reason.ToString()
            };
            TrackEvent("Logout", properties);
            SetIdentity(null);
        }

        /// <summary>
        /// A logout the user did not ask for (a lost session, a restriction): no prompt is shown.
        /// </summary>
        public Task SoftLogoutAsync(string context, Dictionary<string, object> args, LogoutReasonEnum reason)
        {
            return LogoutAsync(context, args, silentLogout: true, reason);
        }

        /// <summary>
        /// Reads the identity from the JWS cookie, first asking the server for a fresh token when
        /// refreshJws is set. LoggedIn or LoggedOut is raised when the state changes.
        /// </summary>
        public async Task RefreshIdentity(bool refreshJws)
        {
            if (refreshJws)
            {
                await _loginApiClient.RefreshJWS();
            }
            var jws = _networkEngine.Api.Cookies?[JwsCookieName];
            SetIdentity(string.IsNullOrEmpty(jws) ? null : JwsDecoder.Decode(jws));
        }

        public void TrackEvent(object sender, Tuple<string, IDictionary<string, object>> nameAndProperties)
        {
            TrackEvent(nameAndProperties.Item1, new Dictionary<string, object>(nameAndProperties.Item2));
        }

        private void TrackEvent(string name, Dictionary<string, object> properties)
        {
            AuthenticationConfigApp.Instance?.TrackEvent?.Invoke(name, properties, false);
        }

        private void SetIdentity(IUserIdentity identity)
        {
            var wasLoggedIn = IsLoggedIn;
            Identity = identity;
            if (!wasLoggedIn && IsLoggedIn)
            {
                LoggedIn?.Invoke(this, EventArgs.Empty);
            }
            else if (wasLoggedIn && !IsLoggedIn)
            {
                LoggedOut?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
