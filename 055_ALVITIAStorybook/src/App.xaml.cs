/*
 * Builds and runs a storybook gallery app. The constructor turns on experimental Forms features,
 * loads resources and a dark theme, and registers storybook and mock services in one dependency
 * locator. It then starts the native, social and betting app singletons with that locator and
 * gives the caller a hook to add more setup. Next it loads every assembly reachable from this one,
 * so the story builder can scan them, and shows the gathered stories inside a navigation page.
 * Sleep and resume flip the native app's background flag, and sleep also frees image memory and
 * stops media.
 */
using System;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Inf.Native.NetworkMonitor;
using ALVITIA.Inf.Native.ServiceLocator;
using ALVITIA.Native;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Native.Api.Enterprise;
using ALVITIA.Native.Api.Scout;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Converters;
using ALVITIA.Native.ImageLoading;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Models;
using ALVITIA.Native.Repositories;
using ALVITIA.Native.Storybook;
using ALVITIA.Native.Utilities;
using ALVITIA.Storybook.Dependencies;
using ALVITIA.Storybook.Styles;
using ALVITIA.Mocks.Betting.Wagers;
using ALVITIA.Mocks.Native.Scout;
using ALVITIA.Wallets.WalletSDK.Interfaces;
using Microsoft.Extensions.Logging;
using Rg.Plugins.Popup;
using Sharpnado.MaterialFrame;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ALVITIA.Native.Extensions.Popups;
using ALVITIA.Betting;
using ALVITIA.Mocks.Native;
using ALVITIA.Betting.EventDetails.Services;
using ALVITIA.Inf.WebViewIntegration;
using ALVITIA.Betting.Api.Social;
using FendeFen.EventTracker.DependencyServices;
using FendeFen.EventTracker;
using ALVITIA.SportingEvents.Utilities;

namespace ALVITIA.Storybook
{
    public partial class App : Application
    {
        /// <summary>
        /// configureDependency runs after every built-in registration and app initialization below,
        /// but before the stories are built. Passing null or omitting it skips that step.
        /// </summary>
        public App(Action<IDependencyLocator>? configureDependency = default)
        {
            // Turns on the experimental app-theme and brush features ahead of loading App.xaml and
            // the theme.
            Device.SetFlags(
                new []
                {
                    "AppTheme_Experimental",
                    "Brush_Experimental"
                });

            InitializeComponent();
            // The bet slip stake box's converters, which App.xaml does not hold.
            Resources.MergedDictionaries.Add(new ALVITIA.Betting.Converters.StakeBoxConverters());
            Initializer.Initialize(false, false);
            // Clears any current theme first, so the dark theme is applied fresh rather than on
            // top of an earlier one.
            ArenaLightDarkSwitcher.ClearTheme();
            ArenaLightDarkSwitcher.TurnOnDarkTheme();

            // Console logging, used here only for the locator's own logger.
            var loggerFactory = LoggerFactory.Create(builder => { builder.AddConsole(); });

            // Created before the registrations, because the INavigation registration below reads
            // navPage.Navigation. The background is shade 900 of the neutral palette.
            var navPage = new NavigationPage
            {
                BarBackgroundColor = Color.Transparent,
                BarTextColor = Color.White,
                BackgroundColor = ArenaColors.Get(ColorName.neutral,
                    900, null)
            };

            // A host prefix followed by four app names. The instance is registered as
            // INetworkEngineConfigBuilder further down.
            var appConfig = new NetworkEngineConfigBuilder(
                "www.",
                "exampleapp",
                "exampleapppreprod",
                "exampleapptest",
                "exampleappdev"
            );

            // resolveUnregisteredConcreteTypes lets the locator build concrete classes that were
            // never registered. The services below are registered only by interface.
            var dependencyLocator = new DependencyLocator(
                autoValidate: true,
                resolveUnregisteredConcreteTypes: true,
                loggerFactory.CreateLogger<DependencyLocator>()
            );


            dependencyLocator.RegisterSingle<IAppStorage, StorybookAppStorage>();
            dependencyLocator.RegisterSingle<ITeamLogosRepository, StorybookTeamLogosRepository>();
            dependencyLocator.RegisterSingle<ITeamLogoService, StorybookTeamLogoService>();
            dependencyLocator.RegisterSingle<IGamingNavigationContext, StorybookGamingNavigationContext>();
            // Registered through a factory that asks the locator for IGamingNavigationContext, so
            // INavigationContext resolves to that registration and is not a separate class.
            dependencyLocator.RegisterSingle<INavigationContext>(() => dependencyLocator.Get<IGamingNavigationContext>());
            // Services that navigate push onto the same stack as the gallery's root page.
            dependencyLocator.RegisterSingle<INavigation>(() => navPage.Navigation);
            dependencyLocator.RegisterSingle<IRemoteConfigUtility, StorybookRemoteConfigUtility>();
            dependencyLocator.RegisterSingle<IScoutApiClient, MockScoutApiClient>();
            dependencyLocator.RegisterSingle<IXamarinTracker, StorybookTracker>();
            dependencyLocator.RegisterSingle<IPopupUtility, PopupUtility>();
            dependencyLocator.RegisterSingle<IPlayerNavigationViewModelFactory, StorybookPlayerNavigationViewModelFactory>();
            dependencyLocator.RegisterSingle<IAnalyticTracer, StorybookTracer>();
            dependencyLocator.RegisterSingle<IAuthenticationModule, StorybookAuthenticationModule>();
            dependencyLocator.RegisterSingle<IBettingFeatureManagerHelper, StorybookFeatureManagerHelper>();
            dependencyLocator.RegisterSingle<IBrazeService, StorybookBrazeService>();
            dependencyLocator.RegisterSingle<IEnterpriseJsonClientFactory, EnterpriseJsonClientFactory>();
            dependencyLocator.RegisterSingle<IEventPusherClient, StorybookEventPusherClient>();
            dependencyLocator.RegisterSingle<IFirebaseJackpotModule, StorybookFirebaseJackpotModule>();
            dependencyLocator.RegisterSingle<IGamingNetworkEngine, StorybookGamingNetworkEngine>();
            // Registers the ready-made builder instance instead of a type to construct.
            dependencyLocator.RegisterSingle<INetworkEngineConfigBuilder>(appConfig);
            dependencyLocator.RegisterSingle<INetworkMonitor, StorybookNetworkMonitor>();
            dependencyLocator.RegisterSingle<INotEnoughFundsHelper, StorybookNotEnoughFundsHelper>();
            dependencyLocator.RegisterSingle<IPlaceBetModule, MockPlaceBetModule>();
            dependencyLocator.RegisterSingle<ISocialService, StorybookSocialService>();
            dependencyLocator.RegisterSingle<ISocialViewFactory, ALVITIA.Social.Utilities.SocialViewFactory>();
            dependencyLocator.RegisterSingle<ALVITIA.Social.Interfaces.ISocialDeeplinkContext, ALVITIA.Social.Utilities.SocialDeeplinkContext>();
            dependencyLocator.RegisterSingle<ALVITIA.Inf.WebViewIntegration.IConfigureBaseWebView, EmptyWebViewConfigurator>();
            // The casino's stories open their drawers and notices through its navigation service.
            dependencyLocator.RegisterSingle<ALVITIA.Casino.Services.INavigationService, ALVITIA.Casino.Services.NavigationService>();
            // The favorites story's page shows the favorites widget again through the app's storage.
            dependencyLocator.RegisterSingle<ALVITIA.Gaming.Interfaces.IFavoritesLocalStorageService, ALVITIA.Gaming.Utilities.FavoritesLocalStorageService>();

            // The native app gets the locator and a function that returns the fixed string
            // "US-MA".
            NativeApp.InitializeInstance(
                dependencyLocator,
                () => "US-MA");
            // The social and betting apps start after the native app and share the same locator.
            ALVITIA.Social.SocialApp.InitializeInstance(dependencyLocator);
            ALVITIA.Betting.BettingApp.InitializeInstance(dependencyLocator);
            // The gaming bet buttons in the stories read the bet slip through the gaming app.
            ALVITIA.Gaming.App.SelectedOutcomesRepository = new StorybookSelectedOutcomesRepository();

            // Runs last among the setup steps, so it sees every default registration.
            configureDependency?.Invoke(dependencyLocator);

            // The builder scans the loaded parts, so the parts the gallery builds on (the casino's
            // stories through the gaming part, for one) are loaded first.
            LoadReferences(typeof(App).Assembly, new System.Collections.Generic.HashSet<string>());

            // The builder gets the root navigation so stories can push their own pages. The
            // collected stories become the gallery's binding context.
            var storybookPage = new StorybookPage
            {
                BindingContext = new StorybookBuilder(navPage.Navigation).GetAllStories()
            };

            // Pushed before MainPage is set, so the gallery is the stack's first page when the app
            // shows.
            navPage.PushAsync(storybookPage);

            MainPage = navPage;
        }

        /// <summary>
        /// Walks references depth first. HashSet.Add returns false for a simple name already seen,
        /// so each name is loaded at most once and reference cycles end. Example: App references A
        /// and B, and A references B. B is added while visiting A, so App's own loop skips it.
        /// Assembly.Load throws when a reference can't be found, and that exception leaves the
        /// constructor.
        /// </summary>
        static void LoadReferences(System.Reflection.Assembly assembly, System.Collections.Generic.HashSet<string> loaded)
        {
            foreach (var name in assembly.GetReferencedAssemblies())
            {
                if (loaded.Add(name.Name))
                {
                    LoadReferences(System.Reflection.Assembly.Load(name), loaded);
                }
            }
        }

        protected override void OnStart()
        {
        }

        /// <summary>
        /// The null checks cover services that were never created. The media stop is queued on the
        /// main thread and not awaited, so OnSleep can return before playback has stopped.
        /// </summary>
        protected override void OnSleep()
        {
            base.OnSleep();

            if (NativeApp.Instance != null)
            {
                NativeApp.Instance.IsAppBackgrounded = true;
            }

            if (ImageService.Instance != null)
            {
                // Frees the memory image cache while the app is in the background.
                ImageService.Instance.ClearMemoryCache();
            }

            if (NativeApp.IsVideoLibraryInitialized)
            {
                Device.InvokeOnMainThreadAsync(async () =>
                {
                    await GamingMediaManager.Stop();
                });
            }
        }

        /// <summary>
        /// Only clears the background flag. It does not restart the media stopped in OnSleep or
        /// refill the image cache.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();

            if (NativeApp.Instance != null)
            {
                NativeApp.Instance.IsAppBackgrounded = false;
            }
        }
    }
}
