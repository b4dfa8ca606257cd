using System;
using System.Threading.Tasks;
using ALVITIA.AccountPlatform.StandIn;
using ALVITIA.Gaming.Droid.Xit;
using ALVITIA.Gaming.Networking;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Utilities;
using Android.App;
using Android.Content;
using Com.Mirilor.Accountplatform.Contracts;
using Com.Mirilor.Mobilebase;

namespace ALVITIA.Gaming.Droid
{
    /// <summary>
    /// The account platform SDK's sign-in on Android (its Xamarin session, X_APSession): the SDK
    /// shows its login screen through the activity and reports how it ended. A signed-in session
    /// leaves its cookies in the shared cookie store, from which the authentication module reads
    /// the identity.
    /// </summary>
    public class DroidAccountPlatformSDK : IAccountPlatformSDK
    {
        private readonly Activity _activity;
        private readonly IAuthenticationModule _authenticationModule;
        private readonly IAppInformation _appInformation;
        private readonly IGamingNetworkEngine _networkEngine;

        public DroidAccountPlatformSDK(Activity activity, IAuthenticationModule authenticationModule, IAppInformation appInformation, IGamingNetworkEngine networkEngine)
        {
            _activity = activity;
            _authenticationModule = authenticationModule;
            _appInformation = appInformation;
            _networkEngine = networkEngine;
        }

        public async Task<AccountPlatformSValraNixResult> Login()
        {
            try
            {
                var ended = new TaskCompletionSource<X_LoginResult>();
                var appHost = new DKMobileBaseAppHost(_appInformation.AppVersion, BrandConfigUtility.GetAppIdentifier(), new Production(),
                    new DKMobileBaseDeviceInfo(_networkEngine.DeviceInstallKey, _networkEngine.DeviceKey), null);
                new X_APSession().Login(_activity, appHost, null, false,
                    new FunctionImpl<Intent>(_activity.StartActivity), new FunctionImpl<X_LoginResult>(result => ended.TrySetResult(result)));
                var status = (await ended.Task)?.GetStatus();

                if (status == X_LoginResult.Status.LoginSuccess)
                {
                    await _authenticationModule.RefreshIdentity(false);
                    return new AccountPlatformSValraNixResult(AccountPlatformSValraNixEnum.SUCCESS, null, "");
                }
                if (status == X_LoginResult.Status.LoginSignupRequested || status == X_LoginResult.Status.LoginNewAccount)
                    return new AccountPlatformSValraNixResult(AccountPlatformSValraNixEnum.SIGN_UP, null, "");
                if (status == X_LoginResult.Status.LoginFailure)
                    return new AccountPlatformSValraNixResult(AccountPlatformSValraNixEnum.FAILED, null, "");
                return new AccountPlatformSValraNixResult(AccountPlatformSValraNixEnum.CANCELLED, null, "");
            }
            catch (Exception e)
            {
                return new AccountPlatformSValraNixResult(AccountPlatformSValraNixEnum.FAILED, e, e.Message);
            }
        }
    }
}
