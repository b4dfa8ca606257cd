using System;
using System.Threading;
using System.Threading.Tasks;
using ALVITIA.AccountPlatform.StandIn;
using ALVITIA.Gaming.Networking;
using ALVITIA.Gaming.ProductConfig.Utilities;
using ALVITIA.Ident.Location.Interfaces;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Ident.Native.Verification.Flows;
using ALVITIA.Ident.Native.Verification.Models;
using ALVITIA.Identity.PlaySpans;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Misc;

namespace ALVITIA.Gaming
{
    /// <summary>
    /// The signed-in user's session: the sign-in (through the account platform's login flow), the
    /// play span that a signed-in session holds, and the permission fix when the servers ask for
    /// one. PlaySpanSessionMode tells the pages where the session stands.
    /// </summary>
    public class UserSessionModule : IUserSessionModule
    {
        private readonly IAuthenticationModule _authenticationModule;
        private readonly IPlaySpanModule _playSpanModule;
        private readonly INavigationContext _navigationContext;
        private readonly IAppStorage _appStorage;
        private readonly IAccountPlatformSDK _accountPlatformSdk;
        private readonly ILoginKPIEventTracker _loginKpiEventTracker;
        private readonly IFixPermissionFlow _fixPermissionFlow;
        private readonly IGamingNetworkEngine _networkEngine;
        private readonly IGeoLocationModule _geoLocationModule;
        private CancellationTokenSource _currentSessionTask = new CancellationTokenSource();
        private PlaySpanSessionMode _playSpanSessionMode = PlaySpanSessionMode.Uninitalized;
        private string _lastPermission = string.Empty;
        private string _lastCorrectiveAction = string.Empty;

        public UserSessionModule(IAuthenticationModule authenticationModule, IPlaySpanModule playSpanModule,
            INavigationContext navigationContext, IAppStorage appStorage, IAccountPlatformSDK accountPlatformSdk,
            ILoginKPIEventTracker loginKpiEventTracker, IFixPermissionFlow fixPermissionFlow, IGamingNetworkEngine networkEngine,
            IGeoLocationModule geoLocationModule)
        {
            _authenticationModule = authenticationModule;
            _playSpanModule = playSpanModule;
            _navigationContext = navigationContext;
            _appStorage = appStorage;
            _accountPlatformSdk = accountPlatformSdk;
            _loginKpiEventTracker = loginKpiEventTracker;
            _fixPermissionFlow = fixPermissionFlow;
            _networkEngine = networkEngine;
            _geoLocationModule = geoLocationModule;
            _authenticationModule.LoggedOut += (sender, e) => PlaySpanSessionMode = PlaySpanSessionMode.Uninitalized;
        }

        public PlaySpanSessionMode PlaySpanSessionMode
        {
            get => _playSpanSessionMode;
            set
            {
                if (_playSpanSessionMode == value)
                {
                    return;
                }

                _playSpanSessionMode = value;
                PlaySpanSessionModeChanged?.Invoke(this, value);
            }
        }

        public EventHandler<PlaySpanSessionMode> PlaySpanSessionModeChanged { get; set; }

        public EventHandler<bool> UserLoggedIn { get; set; }

        /// <summary>
        /// A signed-out user is asked to sign in only when forceLogin is set. A signed-in session
        /// then holds a play span; the check is dropped when CancelCurrentUserSessionTask runs.
        /// </summary>
        public async Task<bool> VerifyUserSession(App app, string context, bool runAsDaemon = false,
            bool shouldEnable401ErrorSignOut = true, bool forceLogin = false, bool fromBootstrap = false)
        {
            var cancellation = _currentSessionTask.Token;
            if (!_authenticationModule.IsLoggedIn && !(forceLogin && await AttemptLogin(app, context)))
            {
                return false;
            }

            return await CreateOrUpdatePlayspan(app, context, true) && !cancellation.IsCancellationRequested;
        }

        public void CancelCurrentUserSessionTask()
        {
            _currentSessionTask.Cancel();
            _currentSessionTask = new CancellationTokenSource();
        }

        public Task ResetUserSessionForRestrictedPageSignOut()
        {
            CancelCurrentUserSessionTask();
            return _authenticationModule.LogoutAsync("RestrictedPage", null, true, LogoutReasonEnum.SignOut);
        }

        /// <summary>
        /// Runs the permission fix for sportsbook play when the signed-in user lacks it.
        /// </summary>
        public async Task CheckPlayPermission(App app, FixPermissionContext fixPermContext, string context)
        {
            var permission = DKPermissions.AppPermissionPlay(PermissionType.Sportsbook);
            if (!_authenticationModule.IsLoggedIn || _authenticationModule.Identity?.HasPermission(permission) == true)
            {
                return;
            }

            _lastPermission = permission;
            _lastCorrectiveAction = DKPermissions.AppCorrectiveActionPlay(PermissionType.Sportsbook);
            await _fixPermissionFlow.Start(_networkEngine.SportsbookBase.BaseUri.ToString(), permission, _lastCorrectiveAction, true, fixPermContext);
        }

        /// <summary>
        /// An already signed-in user counts as signed in; otherwise the login flow runs and
        /// UserLoggedIn is raised when it ends with an identity, and the new session starts: its
        /// play span and location, then the play permission's fixes (such as the phone check).
        /// </summary>
        public async Task<bool> AttemptLogin(App app, string loginFlowTyoe, bool forceSignUp = false)
        {
            if (_authenticationModule.IsLoggedIn)
            {
                return true;
            }

            var flow = new StandardLoginFlow(_navigationContext, _appStorage, _authenticationModule, _accountPlatformSdk, _loginKpiEventTracker);
            var identity = await flow.StartAsync();
            if (identity == null)
            {
                return false;
            }

            UserLoggedIn?.Invoke(this, true);
            await CreateOrUpdatePlayspan(app, loginFlowTyoe, true);
            await CheckPlayPermission(app, FixPermissionContext.POST_AUTH, loginFlowTyoe);
            return true;
        }

        public Task RefreshUserSession() => _authenticationModule.RefreshIdentity(true);

        public string AppPermissionShow() => _lastPermission;

        public string AppCorrectiveActionShow() => _lastCorrectiveAction;

        public void AttemptGetEnterpriseJWT() => _ = _authenticationModule.RefreshIdentity(true);

        /// <summary>
        /// The play span is created (shouldCreate) or only extended, and the location checked; the
        /// session counts as normal sportsbook play once the servers grant the play span.
        /// </summary>
        public async Task<bool> CreateOrUpdatePlayspan(App app, string context, bool shouldCreate = false)
        {
            PlaySpanSessionMode = PlaySpanSessionMode.CheckingLocation;
            var result = await _playSpanModule.UpdateUserSession(context, shouldCreate);
            await _geoLocationModule.BeginGeoLocationChecking(context);
            var granted = result == GamingTaskEnum.Complete;
            PlaySpanSessionMode = granted ? PlaySpanSessionMode.NormalSportsbook : PlaySpanSessionMode.Uninitalized;
            return granted;
        }
    }
}
