using System.Linq;
using ALVITIA.Native.Repositories;

namespace ALVITIA.Native.Utilities
{
    /// <summary>
    /// Utility class for player page
    /// </summary>
    public class PlayerPageUtil
    {
        /// <summary>
        /// Check if player pages are enabled for this offer
        /// </summary>
        /// <param name="offers">The offers</param>
        /// <returns>True if player pages are enabled for these offers</returns>
        public static bool IsPlayerPagesEnabledForOffers(System.Collections.Generic.IEnumerable<Api.BetOffers.Contracts.Offer> offers)
        {
            // The event group is read from the first offer only, so offers must hold at least one
            // item. The method is true only when some offer carries a player id.
            if (NativeApp.Instance.DependencyLocator
                .Get<ITeamLogosRepository>()
                .IsPlayerPagesEnabled(offers.FirstOrDefault().EventGroupId) == false)
            {
                return false;
            }

            return offers.Any(
                offer =>
                    !string.IsNullOrEmpty(offer.PlayerId));
        }

        /// <summary>
        /// Check if player pages are enabled for an offer's outcomes
        /// </summary>
        /// <param name="offer">The offer</param>
        /// <returns>True if player pages are enabled for these outcomes</returns>
        public static bool IsPlayerPagesEnabledForOfferOutcomes(Api.BetOffers.Contracts.Offer offer)
        {
            // offer.Outcomes must not be null. The result is true when the group allows player
            // pages and any outcome has a player id.
            if (NativeApp.Instance.DependencyLocator
                .Get<ITeamLogosRepository>()
                .IsPlayerPagesEnabled(offer.EventGroupId) == false)
            {
                return false;
            }

            return offer.Outcomes.Any(
                outcome =>
                    !string.IsNullOrEmpty(outcome.PlayerId));
        }
    }
}
