/*
 * Stands in for a promotions state repository without holding any promotions: every query returns
 * an empty list, false or null, opting in finishes at once, and setup and update calls discard
 * their input. Nothing in the class raises its events, so subscribers never hear of a change.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Gaming.Api.PromotionalOfferApi;
using ALVITIA.Native.Api.Promotions.Contracts;
using ALVITIA.Native.Misc;

namespace ALVITIA.Gaming.Repositories
{
    public class MockPromotionsStateRepository : IPromotionsStateRepository
    {
        public void SetUpWithPromotions(List<PromotionalOffer> promotions)
        {
        }

        public void OnUpdatedPromotions(UserPromotionDetailsResponse promotionsResponse)
        {
        }

        public List<PromotionalOffer> GetPromotionsForDisplayGroup(string displayGroupId)
        {
            // A fresh list is built on each call, so a caller that adds to the result changes
            // nothing seen by later callers.
            return new List<PromotionalOffer>();
        }

        public List<PromotionalOffer> GetPromotionsForEventGroup(string eventGroupId)
        {
            return new List<PromotionalOffer>();
        }

        public List<PromotionalOffer> GetPromotionsForEvent(string eventId)
        {
            return new List<PromotionalOffer>();
        }

        public List<PromotionalOffer> GetStraplinesForZone(StraplineZoneEnum straplineZone)
        {
            return new List<PromotionalOffer>();
        }

        public bool EventGroupHasPromotions(string eventGroupId)
        {
            return false;
        }

        public PromotionalOffer GetPromotionById(long promotionId)
        {
            // Callers must handle null here, because no id ever finds a promotion.
            return null;
        }

        public Task OptInPromo(PromotionalOffer promo)
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Stays false for the object's whole lifetime, since no setup call changes it.
        /// </summary>
        public bool IsLoaded => false;

        public event EventHandler Updated;
        public event EventHandler<UserPromotionDetailsResponse> PromotionsResponseUpdated;
        public event EventHandler<HashSet<long>> OptedInUpdated;
    }
}
