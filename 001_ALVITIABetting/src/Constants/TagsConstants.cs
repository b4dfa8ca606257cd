/*
 * Tag strings for same-game parlay, progressive-parlay eligibility and main point line. They are
 * static readonly, so they are read at run time.
 */
namespace ALVITIA.Betting.Constants
{
    public class TagsConstants
    {
        public static readonly string SGP_TAG = "SGP";
        public static readonly string PROGRESSIVE_PARLAY_ELIGIBLE_TAG = "ProgressiveParlayEligible";
        public static readonly string OUTCOME_MAIN_LINE_TAG = "MainPointLine";
    }
}
