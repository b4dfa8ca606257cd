/*
 * Watches web view navigation and signs the user out when a page lands on one of two restricted
 * paths while the user is logged in.
 */
using System;
using System.Collections.Generic;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Gaming.Utilities;

namespace ALVITIA.Gaming.Models
{
    public class WebViewSessionModel
    {
        private List<string> _restrictedPaths = new List<string>() { "/account/reauth", "/help/additional-details" };
        public WebViewSessionModel()
        {
        }

        public void OnNavigated(Object sender, Uri uri)
        {
            // Matching compares LocalPath exactly, so query strings are ignored, but a trailing
            // slash or different letter case does not match.
            if(!_restrictedPaths.Contains(uri.LocalPath))
            {
                return;
            }

            var identityService = App.DependencyLocator.Get<IAuthenticationModule>();
            if (identityService.IsLoggedIn)
            {
	            SignOutUtil.SignOut("WebViewSM", false, true, false, true);
            }
        }
    }
}
