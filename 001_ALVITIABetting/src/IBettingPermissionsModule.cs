/*
 * Checks bet placement restrictions per login flow type; shouldBeLoggedInAtStart defaults to false
 * and requiresThirdPartyAuth to true.
 */
using System.Threading.Tasks;
using ALVITIA.Betting.Misc;

namespace ALVITIA.Betting
{
    public interface IBettingPermissionsModule
    {
        Task<BetPlacementRestriction> CheckForBetPlacementRestriction(string loginFlowType,
            bool shouldBeLoggedInAtStart = false, bool requiresThirdPartyAuth = true);

        bool IsLoggedIn { get; }
    }
}
