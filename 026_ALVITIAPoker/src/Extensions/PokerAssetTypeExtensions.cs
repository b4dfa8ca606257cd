/*
 * Maps a poker asset type to the remote URI its assets load from: a versioned slider game path on
 * the slider API host, the game clients path on the poker host, or the poker base URI itself.
 */
using System;
using ALVITIA.Gaming.Networking;
using ALVITIA.Poker.LocalLaunch;
using ALVITIA.Poker.Services;

namespace ALVITIA.Poker.Extensions
{
    public static class PokerAssetTypeExtensions
    {

        public static Uri GetRemoteAssetPath(this PokerAssetType pokerAssetType, string pokerSliderGame = "dk-poker-blackjack-slider")
        {
            switch (pokerAssetType)
            {
                case PokerAssetType.Slider_BlackJack:
                    // The version segment is looked up by the same slider game name as the path,
                    // so the default name gives
                    // rgs/static/games/dk-poker-blackjack-slider/{version}.
                    return new Uri(PokerSiteExperienceConfigurationService.ActiveSiteExperienceConfig?.SliderGameApiHost + $"rgs/static/games/{pokerSliderGame}/{PokerLocalAssetVersionManager.SliderVersions[pokerSliderGame]}");
                case PokerAssetType.Game:
                    // A feature flag swaps in a fixed preproduction address for the game clients.
                    if (PokerFeatureStatusManager.ShouldUseHardcodedPreProdMediaAssetUrl) {
                        return new Uri("https://poker.preprod.example/gameclients");
                    }

                    var pokerUri = PokerApp.Instance.DependencyLocator.Get<IGamingNetworkEngine>().PokerBase.BaseUri;
                    return new UriBuilder { Scheme = pokerUri.Scheme, Host = pokerUri.Host, Path = "gameclients" }.Uri;
            }
            // Lobby, its LobbyApp alias and any other value get the poker base URI unchanged.
            return PokerApp.Instance.DependencyLocator.Get<IGamingNetworkEngine>().PokerBase.BaseUri;
        } 
    }
}
