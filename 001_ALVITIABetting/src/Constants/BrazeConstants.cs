/*
 * Names for Braze-driven features, used as string identifiers: site experience, popup creation,
 * and same-game-parlay tutorials, first-time mode and dynamic-odds marketing.
 */
namespace ALVITIA.Betting.Constants
{
    public class BrazeConstants
    {
        public const string SITE_EXPERIENCE = "SiteExperience";
        public const string CREATE_BRAZE_POPUP = "CreateBrazePopup; ";
        public const string SGP_TUTORIAL = "SGPTutorial";
        public const string FIRST_TIME_SGP_MODE = "FirstTimeSGPMode";
        public const string SGP_DYNAMIC_ODDS_TUTORIAL = "SGPDynamicOddsTutorial";
        public const string SGP_DYNAMIC_ODDS_FIRST_TIME_MARKETING = "SGPDynamicOddsFirstTimeMarketing";
    }
}
