/*
 * Gives the reasons behind a progressive parlay toast. The default value is NonCombinableSameGame,
 * not None.
 */
namespace ALVITIA.Betting.Constants
{
    public enum ProgressiveParlayToastReason
    {
        NonCombinableSameGame,
        NonCombinable,
        MaxPPSelections,
        MaxSelectionsFullBetslip,
        None,
        RemovedByUser,
    }
}
