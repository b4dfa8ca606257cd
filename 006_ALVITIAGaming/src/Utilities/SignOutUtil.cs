/*
 * Signs the user out on the main thread and then rebuilds the user session. It can first pop
 * navigation to the root page, then logs out through the authentication module, cancels the
 * running session task, and resets or re-verifies the session. It then preloads a non-restricted
 * session in the background and can open the login page. The dependencies are resolved on the
 * caller's thread, but the work is queued, so SignOut returns before any of it has finished.
 */
using System;
using System.Collections.Generic;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Gaming.ProductConfig.Utilities;
using ALVITIA.Inf.Native.Interfaces;
using Xamarin.Forms;
using Newtonsoft.Json.Linq;


namespace ALVITIA.Gaming.Utilities
{
    public class SignOutUtil
    {
        public static void SignOut(string context, bool isRestricted = false, bool shouldDisableBiometrics = true, bool goToLoginPageAfterLogout = false, bool popToRoot= true)
        {
            INavigationContext navigationContext = App.DependencyLocator.Get<INavigationContext>();
            IUserSessionModule userSessionModule = App.DependencyLocator.Get<IUserSessionModule>();
            IAuthenticationModule authenticationModule = App.DependencyLocator.Get<IAuthenticationModule>();

            // Each step below is awaited in turn, so the logout completes before the session task
            // is cancelled and the session rebuilt.
            Device.BeginInvokeOnMainThread(async () =>
            {
                if (popToRoot)
                {
                    await navigationContext.PopToRootAsync();
                }

                await authenticationModule.LogoutAsync("SignOutUtil", new Dictionary<string, object>() { {"SOUContext", context } }, silentLogout: false, LogoutReasonEnum.SignOut);

                userSessionModule.CancelCurrentUserSessionTask();

                if (isRestricted)
                {
                    userSessionModule.ResetUserSessionForRestrictedPageSignOut().DKHandleExceptionDefault();
                }
                else
                {
                    await userSessionModule.VerifyUserSession((App)Application.Current, "SO1");
                }

                //  Preload the non restricted UserSession
                userSessionModule.VerifyUserSession((App)Application.Current, "SO1", runAsDaemon: true).DKHandleExceptionDefault();

                if (goToLoginPageAfterLogout)
                {
                    await AuthenticationConfigApp.Instance.GoToLogin("SignOutUtil-" + context);
                }
            });
        }
    }
}
