/*
 * Builds AuthenticatedWebView instances. The configurator, authentication, session and deposit
 * dependencies given once at construction are passed to every view it creates, so all views share
 * them. Each CreateInstance call returns a new view.
 */
using ALVITIA.Gaming.Views;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Inf.WebViewIntegration;
using ALVITIA.Native.Interfaces;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Utilities.WebViewFactories
{
    public class AuthenticatedWebViewFactory
    {
        private readonly IConfigureBaseWebView _configurator;
        private readonly IAuthenticationModule _authenticationModule;
        private readonly IUserSessionModule _sessionModule;
        private readonly ISecureDepositHelper _depositHelper;

        public AuthenticatedWebViewFactory(IConfigureBaseWebView configurator, IAuthenticationModule authenticationModule, IUserSessionModule sessionModule, ISecureDepositHelper depositHelper)
        {
            _configurator = configurator;
            _authenticationModule = authenticationModule;
            _sessionModule = sessionModule;
            _depositHelper = depositHelper;
        }

        public AuthenticatedWebView CreateInstance(WebViewSource source = null)
        {
            AuthenticatedWebView view = new AuthenticatedWebView(_configurator, _authenticationModule, _sessionModule, _depositHelper);
            // A null source skips the assignment, so the view keeps whatever Source its
            // constructor set.
            if (source != null)
            {
                view.Source = source;
            }

            return view;
        }
    }
}
