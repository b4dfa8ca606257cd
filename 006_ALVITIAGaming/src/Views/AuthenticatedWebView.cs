/*
 * Hosts web content that reloads whenever the authentication module reports a login or logout. It
 * also lets page script start the native login and deposit flows through two named window
 * callbacks. The constructor wires up both event handlers and both callbacks. Dispose removes only
 * the event handlers.
 */
using System;
using ALVITIA.Inf.WebViewIntegration;
using ALVITIA.Gaming.Models;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Native.Interfaces;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Views
{
    /// <summary>
    /// Web view whose pages should only be comprehensible to users that are authenticated
    /// Also: exposes JS-accessible login and deposit callbacks to web content
    /// </summary>
    public class AuthenticatedWebView : BaseWebView, IDisposable
    {
        #region Private fields

        private readonly ISecureDepositHelper _depositHelper;
        private readonly IAuthenticationModule _authenticationModule;
        private readonly IUserSessionModule _sessionModule;

        #endregion

        #region Public methods

        /// <summary>
        /// Simple constructor
        /// </summary>
        public AuthenticatedWebView(IConfigureBaseWebView configuration, IAuthenticationModule authenticationModule, IUserSessionModule sessionModule, ISecureDepositHelper depositHelper) : base(configuration, false)
        {
            _depositHelper = depositHelper;
            _sessionModule = sessionModule;
            _authenticationModule = authenticationModule;

            // The authentication module must be non-null here. Both events share one handler, so
            // the page reloads on entering either session state.
            _authenticationModule.LoggedIn += ReloadPage;
            _authenticationModule.LoggedOut += ReloadPage;

            RegisterLegacyNativeWindowFunctionCallback("_nativeFlow_loginClicked", LoginClicked);
            RegisterLegacyNativeWindowFunctionCallback("_nativeFlow_depositClicked", DepositClicked);
        }

        private void LoginClicked()
        {
            // Login needs the running App instance; under any other Application the click is
            // silently ignored.
            if (!(Application.Current is App app))
            {
                return;
            }

            _sessionModule?.AttemptLogin(app, "AuthenticatedWebViewPage", false);
        }

        private void DepositClicked()
        {
            if (_depositHelper == null)
            {
                return;
            }
            // The deposit flow runs on the main thread, and the reload waits until that awaited
            // flow completes.
            Device.InvokeOnMainThreadAsync(async () =>
            {
                await _depositHelper.GoToDeposit(null);
                Reload();
            });
        }

        private void ReloadPage(object sender, EventArgs e)
        {
            Reload();
        }

        public void Dispose()
        {
            // Unsubscribing keeps the module's events from holding this view alive or reloading it
            // after disposal.
            _authenticationModule.LoggedIn -= ReloadPage;
            _authenticationModule.LoggedOut -= ReloadPage;
        }
        #endregion

    }
}
