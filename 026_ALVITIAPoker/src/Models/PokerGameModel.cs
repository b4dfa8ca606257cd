/*
 * Describes a poker game to launch: its variant, its launch query string, and the site experience
 * active when the model is built. Later changes to the active site experience do not update an
 * existing model.
 */
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Poker.Services;

namespace ALVITIA.Poker.Models
{
    public class PokerGameModel
    {
        public string GameVariant { get; set; }
        public string SiteExperience { get; set; }
        public string LaunchQueryParams { get; set; }

        public PokerGameModel(string gameVariant, string queryString)
        {
            GameVariant = gameVariant;
            SiteExperience = ProductConfigurationModule.ActiveSiteExperience;
            LaunchQueryParams = queryString;
        }
    }
}
