/*
 * Names the two triggers for resetting the bet slip: placing bets, or removing everything from it.
 */
namespace ALVITIA.Betting.Constants
{
    public enum ResetState
    {
        PlaceBets,
        RemoveAllFromBetSlip
    }
}
