/*
 * Default opacity for a selected outcome that is invalid: 0.35 of full opacity.
 */
namespace ALVITIA.Betting.Constants
{
    public class SelectedOutcomeConstants
    {
        public const float DEFAULT_INVALID_SELECTED_OUTCOME_OPACITY_CONSTANT = 0.35f;
    }
}
