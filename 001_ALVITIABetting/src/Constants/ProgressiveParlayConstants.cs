/*
 * Outcome limits for progressive parlays: 3 to 12 picks, with at most 3 from one game. It also
 * holds a deeplink flag name.
 */
namespace ALVITIA.Betting.Constants
{
    public class ProgressiveParlayConstants
    {
        public const int MINIMUM_PROGRESSIVE_PARLAY_OUTCOMES = 3;
        public const int MAXIMUM_PROGRESSIVE_PARLAY_OUTCOMES = 12;
        public const int MAXIMUM_PROGRESSIVE_PARLAY_SAME_GAME_OUTCOMES = 3;
        public const string DEEPLINK_PROGRESSIVE_PARLAY_TAB_SELECTED = "progressiveParlayTabSelected";
    }
}
