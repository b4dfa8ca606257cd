/*
 * Message names for minimized bet slip updates: changed selected outcomes, a same-game-parlay
 * change, and two stages of handling a calculate-bets response.
 */
namespace ALVITIA.Betting.Constants
{
    public class MinimizedBetSlipConstants
    {
        public const string UPDATED_SELECTED_OUTCOMES = "UpdatedSelectedOutcomes";
        public const string UPDATED_ON_SGP_CHANGE = "UpdatedOnSGPChange";
        public const string POST_VALIDATE_CALCULATE_BETS_RESPONSE = "PostValidateCalculateBetsResponse";
        public const string HANDLE_CALCULATE_BETS_RESPONSE = "HandleCalculateBetsResponse";
    }
}
