/*
 * Wraps a Xamarin view and its reload command behind ISocialView. URL updates and callback checks
 * are forwarded only when the wrapped view is Views.SocialView, and other views ignore them. The
 * deeplink check reads the shared deeplink context and turns a betting group link into a social
 * URL, then loads it into the view. A non-null context is cleared on every path through the check,
 * so each deeplink is evaluated once.
 */
using System;
using System.Windows.Input;
using ALVITIA.Native.Interfaces;
using ALVITIA.Social.Interfaces;
using ALVITIA.Social.Views;
using Xamarin.Forms;

namespace ALVITIA.Social.Utilities
{
    public class SocialView : ISocialView
    {
        /// <summary>
        /// Set once through an object initializer, as SocialViewFactory does.
        /// </summary>
        public View View { get; init; }

        public ICommand ReloadCommand { get; init; }

        public void UpdateDelayUrl()
        {
            if (View is Views.SocialView socialView)
            {
                socialView.UpdateUrlToDeeplink();
            }
        }

        public void UpdateLocation(string location)
        {
            if (View is Views.SocialView socialView)
            {
                socialView.UpdateLocation(location);
            }
        }

        /// <summary>
        /// Returns true only when a betting group link was loaded into the view. Segment [0] must
        /// be "bettinggroup" or "#activeTab=bettinggroups", segment [1] is the group id, and any
        /// later segment starting with '?' is its query.
        /// </summary>
        public bool CheckForBettingGroupDeeplink()
        {
            var deeplinkContext = SocialApp.Instance.DependencyLocator.Get<ISocialDeeplinkContext>();
            var gamingNetworkEngine = SocialApp.Instance.DependencyLocator.Get<ALVITIA.Gaming.Networking.IGamingNetworkEngine>();
            var authenticationModule = SocialApp.Instance.DependencyLocator.Get<ALVITIA.Ident.Native.Authentication.IAuthenticationModule>();

            if (deeplinkContext.QueryParams != null)
            { 
                if (deeplinkContext.QueryParams.Count > 0)
                {
                    // Picks the base URL by the sportsbook-served flag, the same way the social
                    // view model does.
                    var socialBaseUrl = Native.Utilities.Features.FeatureManager.IsSocial_Served_By_Sportsbook_Enabled() ?  gamingNetworkEngine.SocialSportsbookBase.BaseUri.ToString() : gamingNetworkEngine.SocialBase.BaseUri.ToString();
                    var bettingGroupPath = deeplinkContext.QueryParams[0];
                    var bettingGroupUrl = "";

                    // Check if betting group path
                    if (bettingGroupPath == "bettinggroup" || bettingGroupPath == "#activeTab=bettinggroups")
                    {
                        // Handle no group id or empty group id, just goto betting group tab on app 
                        if (deeplinkContext.QueryParams.Count > 1)
                        {
                            var bettingGroupId = deeplinkContext.QueryParams[1];

                            if (bettingGroupId != "") 
                            {
                                var hasQueryParam = false;
                                var queryParam = "";

                                // See if there is a bettingGroupCode param associated with this group id
                                for (int i = 2; i < deeplinkContext.QueryParams.Count; i++)
                                {
                                    if (deeplinkContext.QueryParams[i].StartsWith("?"))
                                    {
                                        hasQueryParam = true;
                                        queryParam = deeplinkContext.QueryParams[i];
                                    }
                                }

                                // No bettingGroupCode param
                                if (!hasQueryParam)
                                {
                                    // For example, base B with ["bettinggroup", "42"] gives
                                    // B/bettinggroup/42/?hideSocialHeader=true#activeTab=bettinggroups.
                                    bettingGroupUrl = socialBaseUrl + "/bettinggroup/" + bettingGroupId + "/?hideSocialHeader=true#activeTab=bettinggroups"; 
                                }
                                else
                                {
                                    // For example, base B with ["bettinggroup", "42", "?code=x"]
                                    // gives
                                    // B/bettinggroup/42/?code=x&hideSocialHeader=true#activeTab=bettinggroups.
                                    bettingGroupUrl = socialBaseUrl + "/bettinggroup/" + bettingGroupId + "/" + queryParam + "&hideSocialHeader=true#activeTab=bettinggroups"; 
                                }
                            }
                            else
                            {
                                // An empty group id opens the betting group tab at the base URL.
                                bettingGroupUrl = socialBaseUrl + "/?hideSocialHeader=true#activeTab=bettinggroups"; 
                            }
                        }
                        else
                        {
                            bettingGroupUrl = socialBaseUrl + "/?hideSocialHeader=true#activeTab=bettinggroups";
                        }

                        // Clears the context and returns true only after a load here. Otherwise
                        // the clear below still runs.
                        if (View is Views.SocialView socialView)
                        {
                            socialView.UpdateLocation(bettingGroupUrl);
                            deeplinkContext.QueryParams = null;
                            return true;
                        }
                    }
                }

                // Runs for empty lists, for other paths, and for views of another type.
                deeplinkContext.QueryParams = null;
            }

            return false;
        }

        public void CheckForCallbacks()
        {
            if (View is Views.SocialView socialView)
            {
                socialView.CheckForCallbacks();
            }
        }
    }
}
