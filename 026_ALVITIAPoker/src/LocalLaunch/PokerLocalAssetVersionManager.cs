/*
 * Holds the asset versions read from the local manifest and checks them against the minimums in
 * the active site experience configuration, blocking a launch with an update prompt when a local
 * asset is too old. PokerLocalAssetManifestParser fills the version fields, so the manifest must
 * be parsed before MinAssetVersionCheckAsync runs; until then they are empty strings. The check
 * fetches configs and compares the Lobby and Game versions. On the first asset below its minimum
 * it shows an alert through PokerNavigationUtilities, whose choices are tracked and may open the
 * app update link.
 */
using ALVITIA.Poker.Models;
using ALVITIA.Poker.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;


namespace ALVITIA.Poker.LocalLaunch
{
    //Verify Live Minimum Asset Version
    public static class PokerLocalAssetVersionManager
    {
        public static string LobbyVersion = "";
        public static string GameClientVersion = "";
        public static Dictionary<string, string> SliderVersions = new Dictionary<string, string>();

        /// <summary>
        /// Returns false without any alert when configs cannot be fetched or no active config
        /// exists; true means every checked asset met its minimum. Asset types other than Lobby and
        /// Game fall through the switch unchecked, and types are visited in the enum's declared
        /// order.
        /// </summary>
        public static async Task<bool> MinAssetVersionCheckAsync()
        {
            bool didSuccessfullyFetchConfigs = await PokerSiteExperienceConfigurationService.GetPokerSiteExperienceConfigsAsync("MinAssetVersionCheckAsync-FetchConfigs");

            if (!didSuccessfullyFetchConfigs)
            {
                return false;
            }

            PokerSiteExperienceConfiguration activeSiteExperienceConfig = PokerSiteExperienceConfigurationService.ActiveSiteExperienceConfig;

            if (activeSiteExperienceConfig == null) { return false; }

            foreach (PokerAssetType assetType in Enum.GetValues(typeof(PokerAssetType)))
            {
                switch (assetType)
                {
                    case PokerAssetType.Lobby:
                    {
                        // Versions are compared numerically per component when both parse,
                        // otherwise as text. A positive result means
                        // the server minimum is greater.
                        if (CompareAssetVersions(activeSiteExperienceConfig.MinPokerLobbyAssetVersion, LobbyVersion) > 0)
                        {
                            await DisplayMinVersionAlertAsync(assetType);
                            return false;
                        }

                        break;
                    }
                    case PokerAssetType.Game:
                    {
                        if (CompareAssetVersions(activeSiteExperienceConfig.MinPokerGameClientAssetVersion, GameClientVersion) > 0)
                        {
                            await DisplayMinVersionAlertAsync(assetType);
                            return false;
                        }

                        break;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Version.TryParse needs two to four numeric parts, so 13.10.0 against 13.9.0 compares as
        /// 1 and triggers the alert, while a value such as 13.0.0-beta falls back to culture text
        /// order. An unset local version (an empty string) against a minimum of 13.1.0 gives a
        /// positive result, so the alert shows. A null minimum sorts before any string, so it never
        /// blocks.
        /// </summary>
        private static int CompareAssetVersions(string minVersion, string localVersion)
        {
            if (Version.TryParse(minVersion, out var min) && Version.TryParse(localVersion, out var local))
            {
                return min.CompareTo(local);
            }

            return string.Compare(minVersion, localVersion, StringComparison.CurrentCulture);
        }

        /// <summary>
        /// Finds a metadata value by key, ignoring case by lower-casing both sides, and the first
        /// matching entry wins. Throws for a null game or a blank key, and returns null when
        /// metadata is null, empty or has no match.
        /// </summary>
        private static string GetMetadataValue(ALVITIA.Casino.Api.Clients.Wiseau.Contracts.Queries.Game game, string key)
        {
            if (game == null)
            {
                throw new ArgumentNullException(nameof(game));
            }

            if (string.IsNullOrWhiteSpace(key))
            {
                throw new ArgumentNullException(nameof(key));
            }

            if ((game.Metadata == null) || (!game.Metadata.Any()))
            {
                return null;
            }

            var valueLowerCased = key.ToLower();
            foreach (var metadataItem in game.Metadata)
            {
                if (metadataItem.Key.ToLower() == valueLowerCased)
                {
                    return metadataItem.Value;
                    
                }
            }

            return null;
        }

        /// <summary>
        /// Shows the generic launch error with a single button, then returns to the previous
        /// multi-product tab.
        /// </summary>
        private static async Task DisplayGenericErrorAlertAsync()
        {
            await Navigation.PokerNavigationUtilities.DisplayAlertAndNavigateToMainLobbyAsync(Strings.GenericLaunchErrorModalHeader, Strings.GenericLaunchErrorModalBody, Strings.LaunchErrorModalButton);
        }

        /// <summary>
        /// Both callbacks share alertProperties, so tracking records the local versions as they
        /// were when the alert opened, plus which choice the user made.
        /// </summary>
        private static async Task DisplayMinVersionAlertAsync(PokerAssetType assetType)
        {
            const string brandName = "Sportsbook & Casino";
            var message = string.Format(Strings.MinPokerAssetVersionUpdateBody, brandName);

            var alertProperties = new Dictionary<string, object>
            {
                { "AssetType", assetType },
                { "LobbyVersion", LobbyVersion },
                { "ClientVersion", GameClientVersion},
            };

            await Navigation.PokerNavigationUtilities.DisplayAlertAndNavigateToMainLobbyAsync(Strings.MinPokerAssetVersionUpdateHeader,
                message, Strings.MinPokerAssetVersionUpdateCancelButton, Strings.MinPokerAssetVersionUpdateButton,
                () =>  {
                    // The cancel choice is tracked with AttemptedAppUpgrade false, and the
                    // navigation helper then pops back to the previous tab.
                    alertProperties["AttemptedAppUpgrade"] = false;
                    PokerApp.Instance.DependencyLocator.Get<IPokerEventTrackingService>().TrackMinAssetVersionCheckEvent(alertProperties);
                },
                async () =>  {
                    
                    alertProperties["AttemptedAppUpgrade"] = true;
                    PokerApp.Instance.DependencyLocator.Get<IPokerEventTrackingService>().TrackMinAssetVersionCheckEvent(alertProperties);

                    var appUpdateLink = PokerApp.Instance.DependencyLocator.Get<ALVITIA.Native.MinApp.IMinAppModule>().GetAppUpdateURI();

                    // An update link that is not an absolute URI makes the Uri constructor throw;
                    // because onOk runs inside the navigation helper's try, that exception is
                    // tracked there. The link opens only when the Launcher reports it can be
                    // opened.
                    var uri = new Uri(appUpdateLink);
                    if (await Launcher.CanOpenAsync(uri))
                    {
                        await Launcher.OpenAsync(uri);
                    }
                });
        }

}
}
