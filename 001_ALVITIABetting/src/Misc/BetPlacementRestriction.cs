/*
 * Gives why bet placement is blocked. None means no block, yet the default value is NotLoggedIn.
 */
namespace ALVITIA.Betting.Misc
{
    public enum BetPlacementRestriction
    {
        NotLoggedIn,
        NotLoggedInAtStart,
        FailedGeolocation,
        FailedThirdPartyAuthentication,
        None
    }
}
