/*
 * Runs the account-platform SDK login and hands back the signed-in user identity, or null, through
 * a TaskCompletionSource created in the constructor. StartAsync awaits StandardLoginAsync, which
 * calls Login, closes the modal and handles sign-up. It then records first-login KPIs once per app
 * session, sets the result and tracks the SDK event. All writes use TrySetResult on one readonly
 * source, so only the first result counts, and a second StartAsync on the same instance runs Login
 * again yet still returns the first value.
 */
using ALVITIA.Inf.Native.Interfaces;
using System;
using System.Threading.Tasks;
using ALVITIA.AccountPlatform.StandIn;
using Xamarin.Forms;

namespace ALVITIA.Ident.Native.Authentication
{
    public class StandardLoginFlow
    {
        /// <summary>
        /// Raised only when StandardLoginAsync returns without throwing, which is after the result
        /// has been set.
        /// </summary>
        public event EventHandler LoginPageShown;

        private readonly INavigationContext _navigationContext;
        private readonly TaskCompletionSource<IUserIdentity> _taskCompletionSource;
        private readonly IAppStorage _appStorage;
        private readonly IAuthenticationModule _authenticationModule;
        private readonly IAccountPlatformSDK _accountPlatformSdk;
        private readonly ILoginKPIEventTracker _loginKpiEventTracker;

        public bool DidEasyLoginFail { get; private set; }
        public string EasyLoginMethod { get; set; } = "LoginWithEmail&Password";

        public StandardLoginFlow(INavigationContext navigationContext, IAppStorage appStorage, IAuthenticationModule authenticationModule, IAccountPlatformSDK accountPlatformSdk, ILoginKPIEventTracker loginKpiEventTracker)
        {
            _navigationContext = navigationContext;
            _appStorage = appStorage;
            _taskCompletionSource = new TaskCompletionSource<IUserIdentity>();
            _authenticationModule = authenticationModule;
            _accountPlatformSdk = accountPlatformSdk;
            _loginKpiEventTracker = loginKpiEventTracker;
        }

        public async Task<IUserIdentity> StartAsync(bool animated = true)
        {
            try
            {
                await StandardLoginAsync();
                LoginPageShown?.Invoke(this, EventArgs.Empty);
            }
            catch (Exception e)
            {
                _authenticationModule.TrackAPSDKEvent(new AccountPlatformSValraNixResult(AccountPlatformSValraNixEnum.FAILED, e, ""), APSDKEntryPoint.LOGIN);
                // Catch path uses TrySetResult, which does nothing if a result was already set before
                // the exception.
                _taskCompletionSource.TrySetResult(null);
            }

            // Awaited outside the try, so the caller gets the value set either by the login path
            // or by the catch.
            return await _taskCompletionSource.Task;
        }

        async Task StandardLoginAsync()
        {
            // Taken before Login so that both KPI durations include the time spent in the SDK
            // flow.
            var loginStartTime = DateTime.UtcNow;
            AccountPlatformSValraNixResult result = await _accountPlatformSdk.Login();
            await _navigationContext.PopNavigationModal(true);
            // After sign-up the task already holds the module's identity, and execution goes on;
            // for SIGN_UP the later TrySetResult(null) in the else branch has no effect.
            if (result.Result == AccountPlatformSValraNixEnum.SIGN_UP)
            {
                await AuthenticationConfigApp.Instance.GoToSignupAsync();
                _taskCompletionSource.TrySetResult(_authenticationModule.Identity);
            }

            // The flag is set after tracking, so only the first login that reaches here in an app
            // session sends these KPIs.
            if (!AuthenticationConfigApp.Instance.HasCompletedLoginFlowThisAppSession)
            {
                _loginKpiEventTracker.TrackFirstAppSessionLogin(loginStartTime);
                _loginKpiEventTracker.TrackTimeSpentLoginFlow(loginStartTime);
                AuthenticationConfigApp.Instance.HasCompletedLoginFlowThisAppSession = true;
            }

            // Both success kinds return the module's identity, or null when the module has none.
            if (result.Result == AccountPlatformSValraNixEnum.SUCCESS || result.Result == AccountPlatformSValraNixEnum.SUCCESS_GUEST)
            {
                if (_authenticationModule.Identity != null)
                {
                   Complete(_authenticationModule.Identity);
                }
                else
                {
                    _taskCompletionSource.TrySetResult(null);
                }
            }
            else
            {
                // A refused sign-in (wrong or missing credentials) tells the user so; the caller
                // is not held until the alert is closed.
                if (result.Result == AccountPlatformSValraNixEnum.FAILED)
                {
                    _navigationContext.DisplayAlert(Strings.InvalidCredsAlertTitle, Strings.InvalidCredsAlertDesc, Strings.AlertAcknowlegeButton).DKHandleExceptionDefault();
                }
                _taskCompletionSource.TrySetResult(null);
            }

            // Tracked for every outcome, including SIGN_UP, after the result has been set.
            _authenticationModule.TrackAPSDKEvent(result, APSDKEntryPoint.LOGIN);
        }

        void Complete(IUserIdentity identity)
        {
            _taskCompletionSource.TrySetResult(identity);
        }
    }
}
