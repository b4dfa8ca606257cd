/*
 * Maps each slider asset type to its slider game name; only the blackjack slider is defined, so
 * other slider types have no entry.
 */
using System.Collections.Generic;

namespace ALVITIA.Poker.LocalLaunch
{
    public static class PokerSliderGames
    {
        public const string BLACK_JACK = "dk-poker-blackjack-slider";

        public static readonly IDictionary<PokerAssetType, string> PokerSliderToNameMapping = new Dictionary<PokerAssetType, string>
        {
            { PokerAssetType.Slider_BlackJack, BLACK_JACK }
        };
    }
}
