/*
 * Contract for promotional offers. It fetches the strapline offer for a zone, or every offer tied
 * to an event id, and reports whether a zone's strapline is enabled. User actions such as opt-in,
 * details and strapline taps each take a promo context string. Opt-in status callbacks are added
 * and removed by promotion id, and OptInState lists three opt-in stages.
 */
using ALVITIA.Native.Api.Promotions.Contracts;
using ALVITIA.Native.Misc;
using System;
using System.Collections.Generic;

namespace ALVITIA.Betting.EventDetails.Promotion
{
    public interface IPromotionService
    {
        PromotionalOffer GetStraplinePromo(StraplineZoneEnum straplineZone);
        IList<PromotionalOffer> GetPromosFromEventId(string eventId);
        bool IsStraplineFeatureEnabled(StraplineZoneEnum straplineZone);

        void OptIn(PromotionalOffer promo, string promoContext);
        void GoToDetails(PromotionalOffer promo, string promoContext);
        void OnStraplineClick(PromotionalOffer promo, string promoContext);
        void SubscribeToOptInStatusChange(long promoId, Action<bool> onOptInStatusChangedAction);
        void UnsubscribeFromOptInStatusChange(long promoId);
    }

    public enum OptInState
    {
        Default,
        InProgress,
        OptedIn
    }
}
