/*
 * Hands out one instant tennis page, creating it on the first request and reusing it afterwards.
 * Each request builds a fresh view model with the caller's login handler attached and binds it to
 * that page.
 */
using ALVITIA.Gaming.Networking;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Betting.Api.Social;
using ALVITIA.Social.Pages;
using ALVITIA.Social.ViewModels;
using Xamarin.Forms;
using System;
using System.Collections.Generic;

namespace ALVITIA.Social.Utilities
{
    public class InstantTennisService : IInstantTennisService
    {
        private ContentPage _cachedPage;
        private InstantTennisHomePageViewModel _cachedViewModel;

        public ContentPage GetInstantTennisPage(IGamingNetworkEngine gamingNetworkEngine, IAuthenticationModule authenticationModule, EventHandler loginHandler, List<string> queryItems)
        {
            var viewModel = new InstantTennisHomePageViewModel(gamingNetworkEngine, authenticationModule, false, queryItems);
            viewModel.PerformLogin += loginHandler;

            // Later calls only swap the binding context, so the page and its views persist across
            // requests.
            if (_cachedPage == null)
            {
                _cachedPage = new InstantTennisPage { BindingContext = viewModel };
            }
            else
            {
                _cachedPage.BindingContext = viewModel;
            }

            return _cachedPage;
        }
    }
}
