using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Gaming.Api.PromotionalOfferApi;
using ALVITIA.Native.Api.Promotions.Contracts;
using ALVITIA.Native.Misc;

namespace ALVITIA.Gaming.Repositories
{
    /// <summary>
    /// The promotions the user can see and the ones opted into, by display group, event group,
    /// event and strapline zone.
    /// </summary>
    public interface IPromotionsStateRepository
    {
        void SetUpWithPromotions(List<PromotionalOffer> promotions);
        void OnUpdatedPromotions(UserPromotionDetailsResponse promotionsResponse);
        List<PromotionalOffer> GetPromotionsForDisplayGroup(string displayGroupId);
        List<PromotionalOffer> GetPromotionsForEventGroup(string eventGroupId);
        List<PromotionalOffer> GetPromotionsForEvent(string eventId);
        List<PromotionalOffer> GetStraplinesForZone(StraplineZoneEnum straplineZone);
        bool EventGroupHasPromotions(string eventGroupId);
        PromotionalOffer GetPromotionById(long promotionId);
        Task OptInPromo(PromotionalOffer promo);
        bool IsLoaded { get; }
        event EventHandler Updated;
        event EventHandler<UserPromotionDetailsResponse> PromotionsResponseUpdated;
        event EventHandler<HashSet<long>> OptedInUpdated;
    }
}
