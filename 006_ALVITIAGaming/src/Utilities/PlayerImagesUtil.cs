/*
 * Decides whether player images should be shown for offers, by checking that the player-logo
 * setting is on for the offer's event group and that some player id is present.
 */
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Native;
using ALVITIA.Native.Api.BetOffers.Contracts;
using ALVITIA.Native.Repositories;

namespace ALVITIA.Gaming.Utilities
{
    public static class PlayerImagesUtil
    {
        public static bool IsEnabledForOffers(IEnumerable<Offer> offers)
        {
            // Set once the first offer passes the setting check, so only the first offer's event
            // group is looked up.
            var players = false;

            // An empty sequence falls through and returns false.
            foreach (var offer in offers)
            {
                if (!players)
                {
                    if (!NativeApp.Instance.DependencyLocator.Get<ITeamLogosRepository>().IsPlayerLogosEnabled(offer.EventGroupId))
                    {
                        return false;
                    }

                    players = true;
                }

                // Returns on the first offer with a non-empty player id.
                if (!string.IsNullOrEmpty(offer.PlayerId))
                {   
                    return true;
                }
            }

            return false;
        }

        public static bool IsEnabledForOfferOutcomes(Offer offer)
        {
            if (!NativeApp.Instance.DependencyLocator.Get<ITeamLogosRepository>().IsPlayerLogosEnabled(offer.EventGroupId))
            {
                return false;
            }

            return offer.Outcomes.Any(outcome => !string.IsNullOrEmpty(outcome.PlayerId));
        }
    }
}
