/*
 * Builds a social page around a new view model, then takes the page's content view, binds it to
 * the same model and returns it together with a reload command. The model receives the initial
 * path as its only query item, plus any extra callbacks, the current sign-in state and the
 * caller's login handler.
 */
using ALVITIA.Gaming.Networking;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Native.Interfaces;
using ALVITIA.Social.Pages;
using ALVITIA.Social.ViewModels;
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace ALVITIA.Social.Utilities
{
    public class SocialViewFactory : ISocialViewFactory
    {
        public ISocialView GetSocialView(string initialPath,
            EventHandler loginEvent,
            List<string> extraCallbacks,
            bool shouldEvaluateDeeplinks,
            EventHandler<bool> onAuthentication)
        {
            var authenticationModule = SocialApp.Instance.DependencyLocator.Get<IAuthenticationModule>();

            var socialHomePageViewModel = new SocialHomePageViewModel(SocialApp.Instance.DependencyLocator.Get<IGamingNetworkEngine>(), authenticationModule, shouldEvaluateDeeplinks, new List<string>{ initialPath }, onAuthentication : onAuthentication);

            if (extraCallbacks != null)
            {
                foreach (var extra in extraCallbacks)
                {
                    socialHomePageViewModel.AddExtraCallback(extra);
                }
            }

            // Copies the sign-in state at build time. After that, the model's login and logout
            // handlers keep it current.
            socialHomePageViewModel.IsAuthenticated = authenticationModule.IsLoggedIn;

            SocialPage socialHomePage = new SocialPage
            {
                BindingContext = socialHomePageViewModel
            };

            var socialHomePageContent = socialHomePage.Content;
            // The content is handed out without its page, so it gets the binding context directly.
            socialHomePageContent.BindingContext = socialHomePage.BindingContext;
            socialHomePageViewModel.PerformLogin += loginEvent;

            // The cast runs each time the command executes and reloads the same content instance
            // that is returned below.
            var reloadCommand = new Command(() => {
                ((Views.SocialView)socialHomePageContent).ReloadWebview();
            });
            // The model reloads the view when the player signs in.
            socialHomePageViewModel.ReloadWebview = reloadCommand;

            return new SocialView {View = socialHomePageContent, ReloadCommand = reloadCommand };
        }
    }
}
