/*
 * Reuses the social view model for instant tennis but replaces its URL with the instant tennis
 * base. For a two-segment deeplink, the URL points at that item and carries the stored last wager.
 */
using ALVITIA.Gaming.Networking;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Social.Models;
using System.Collections.Generic;

namespace ALVITIA.Social.ViewModels
{
    public class InstantTennisHomePageViewModel : SocialHomePageViewModel
    {
        public bool _showSpinner;
        public bool ShowSpinner
        {
            get { return _showSpinner; }
            set
            {
                SetProperty(ref _showSpinner, value);
            }
        }

        public InstantTennisHomePageViewModel(IGamingNetworkEngine networkEngine, IAuthenticationModule authenticationModule, bool shouldEvalDeeplinks, List<string> queryItems = null, Xamarin.Forms.Command reloadWebview = null)
            : base(networkEngine, authenticationModule, shouldEvalDeeplinks, queryItems, reloadWebview)
        {
            // A null setting leaves the lastWager parameter out.
            string lastWagerSetting = SocialApp.Instance.DependencyLocator.Get<IAppStorage>().GetSetting<string>(InstantTennisAppStorageSettingKey.DefaultWagerAmount);
            ShowSpinner = true;
            // Assigned whatever the sign-in state, unlike the base class, which publishes
            // BaseSocialUrl only to a signed-in player.
            BaseSocialUrl = networkEngine.InstantTennisBase.BaseUri.ToString() + "/";

            // There is a deeplink
            if (queryItems != null && queryItems.Count == 2)
            {
                 BaseSocialUrl = networkEngine.InstantTennisBase.BaseUri.ToString() + "/" + queryItems[0] +"/" + queryItems[1] + "?closeNav=true" + (lastWagerSetting != null ?  "&lastWager=" + lastWagerSetting : "");
            }

            // Detaches the login and logout handlers that the base constructor attached, so this
            // model doesn't react to those events.
            UnsubLoginHandlers();
        }
    }
}
