/*
 * Builds MWebFTUEWebView instances. It holds the configurator and navigation context given at
 * construction, so callers pass only the per-view flags, title, permission text and optional query
 * parameters. Each CreateInstance call returns a new view that gets the two shared dependencies
 * plus the given arguments, unchanged and in the same order.
 */
using ALVITIA.Ident.Native.Authentication.Views;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.WebViewIntegration;
using System.Collections.Generic;

namespace ALVITIA.Ident.Native.Authentication.Helpers
{
    public class MWebFTUEWebViewFactory
    {
        private readonly IConfigureBaseWebView _configurator;
        private readonly INavigationContext _navigationContext;

        public MWebFTUEWebViewFactory(
            IConfigureBaseWebView configurator,
            INavigationContext navigationContext)
        {
            _configurator = configurator;
            _navigationContext = navigationContext;
        }

        /// <summary>
        /// signupQueryParameters defaults to null and is forwarded as is; no argument is checked or
        /// altered here.
        /// </summary>
        public MWebFTUEWebView CreateInstance(
            bool correctiveActionsWebview,
            string correctiveActionShortReason,
            bool isScoreboardTransferFlow,
            bool isAccountCloseFlow,
            bool isSignUpFlow,
            string webviewTitle,
            string permissionNeeded,
            IDictionary<string, string> signupQueryParameters = null)
        {
            return new MWebFTUEWebView(_configurator, _navigationContext, correctiveActionsWebview, correctiveActionShortReason,
                                       isScoreboardTransferFlow, isAccountCloseFlow, isSignUpFlow, webviewTitle, permissionNeeded, signupQueryParameters);
        }
    }
}
