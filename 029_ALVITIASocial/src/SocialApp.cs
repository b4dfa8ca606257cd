/*
 * Wires up the social feature. Register binds its service interfaces to single-instance
 * implementations in a dependency locator. InitializeInstance stores a locator in a static
 * instance, and GetSocialHome builds the home page from services resolved through that stored
 * locator. GetSocialHome reads Instance without a null check, so InitializeInstance must run
 * before it.
 */
using System.Collections.Generic;
using ALVITIA.Betting.Api.Social;
using ALVITIA.Gaming.Networking;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Inf.Native.ServiceLocator;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Social.Api;
using ALVITIA.Social.Interfaces;
using ALVITIA.Social.Pages;
using ALVITIA.Social.Services;
using ALVITIA.Social.Utilities;
using ALVITIA.Social.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Social
{
    public class SocialApp
    {
        public static SocialApp Instance { get; private set; }
        public IDependencyLocator DependencyLocator;

        /// <summary>
        /// Each call replaces any earlier Instance, and the object returned is the same one now
        /// held in Instance.
        /// </summary>
        public static SocialApp InitializeInstance(IDependencyLocator dependencyLocator)
        {
            Instance = new SocialApp();
            Instance.DependencyLocator = dependencyLocator;

            return Instance;
        }

        /// <summary>
        /// Only records bindings in the given locator and never sets Instance, so it does not
        /// depend on InitializeInstance having run.
        /// </summary>
        public static void Register(IDependencyLocator dependencyLocator)
        {
            dependencyLocator.RegisterSingle<ISocialDeeplinkContext, SocialDeeplinkContext>();
            dependencyLocator.RegisterSingle<ISocialApiClient, SocialApiClient>();
            // Bound to its own concrete type, so callers resolve SocialWebViewFactory directly
            // rather than through an interface.
            dependencyLocator.RegisterSingle<SocialWebViewFactory, SocialWebViewFactory>();
            dependencyLocator.RegisterSingle<ISocialService, SocialService>();
            dependencyLocator.RegisterSingle<ISocialViewFactory, SocialViewFactory>();
            dependencyLocator.RegisterSingle<ISocialDebuggingUtil, SocialDebuggingUtil>();
            dependencyLocator.RegisterSingle<IInstantTennisService, InstantTennisService>();
        }

        public static ContentPage GetSocialHome(List<string> queryItems)
        {
            var gamingEngine = SocialApp.Instance.DependencyLocator.Get<IGamingNetworkEngine>();
            var authenticationModule = SocialApp.Instance.DependencyLocator.Get<IAuthenticationModule>();
            // Infinite scroll is disabled only when both feature flags are on; if either flag is
            // off, it stays enabled.
            var enableInfinityScroll = !FeatureManager.IsMyBetsSocialIntegrationEnabled() || !FeatureManager.IsSocialDeeplinkToMybetsEnabled();
            var viewModel = new SocialHomePageViewModel(gamingEngine,
                                                        authenticationModule,
                                                        enableInfinityScroll,
                                                        queryItems: queryItems);
            return new SocialPage { BindingContext = viewModel };
        }
    }
}
