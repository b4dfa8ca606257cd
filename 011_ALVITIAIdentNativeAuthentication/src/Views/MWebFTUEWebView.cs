using System.Collections.Generic;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.WebViewIntegration;

namespace ALVITIA.Ident.Native.Authentication.Views
{
    /// <summary>
    /// The web view of the first-time-user and corrective-action flows; it is configured by the
    /// shared configurator and keeps the flow options it was created with.
    /// </summary>
    public class MWebFTUEWebView : BaseWebView
    {
        public INavigationContext NavigationContext { get; }
        public bool CorrectiveActionsWebview { get; }
        public string CorrectiveActionShortReason { get; }
        public bool IsScoreboardTransferFlow { get; }
        public bool IsAccountCloseFlow { get; }
        public bool IsSignUpFlow { get; }
        public string WebviewTitle { get; }
        public string PermissionNeeded { get; }
        public IDictionary<string, string> SignupQueryParameters { get; }

        public MWebFTUEWebView(IConfigureBaseWebView configurator, INavigationContext navigationContext, bool correctiveActionsWebview,
            string correctiveActionShortReason, bool isScoreboardTransferFlow, bool isAccountCloseFlow, bool isSignUpFlow,
            string webviewTitle, string permissionNeeded, IDictionary<string, string> signupQueryParameters) : base(configurator)
        {
            NavigationContext = navigationContext;
            CorrectiveActionsWebview = correctiveActionsWebview;
            CorrectiveActionShortReason = correctiveActionShortReason;
            IsScoreboardTransferFlow = isScoreboardTransferFlow;
            IsAccountCloseFlow = isAccountCloseFlow;
            IsSignUpFlow = isSignUpFlow;
            WebviewTitle = webviewTitle;
            PermissionNeeded = permissionNeeded;
            SignupQueryParameters = signupQueryParameters;
        }
    }
}
