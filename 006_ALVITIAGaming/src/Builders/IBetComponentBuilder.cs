/*
 * Builds bet components from an event group and an offer subcategory, and refreshes existing
 * components from a single offer and event. Navigation context, app storage and tracker are passed
 * in on each call.
 */
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Models;
using ALVITIA.Gaming.Api.BetOfferApi;
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Api.BetOffers.Contracts;
using OfferSubcategory = ALVITIA.Gaming.Api.BetOfferApi.OfferSubcategory;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Native.Interfaces;

namespace ALVITIA.Gaming.Builders
{
    public interface IBetComponentBuilder
    {
        /// <summary>
        /// HostPage can be set on the builder itself, but BuildBetComponent also receives its own
        /// hostPage argument.
        /// </summary>
        BetButtonHostPage HostPage { get; set; }

        BetComponent BuildBetComponent(
            EventGroup eventGroup,
            OfferSubcategory offerSubcategory,
            IGamingNavigationContext navigationContext,
            IAppStorage appStorage,
            IXamarinTracker xamarinTracker,
            BetButtonHostPage hostPage,
            AdditionalBetslipTrackingData trackingData,
            bool viewMoreEnabled = true);

        /// <summary>
        /// Returns nothing and receives the component to change, so any update has to be applied to
        /// existingComponent; the component and subcategory are identified by id.
        /// </summary>
        void UpdateComponent(
            Offer offer,
            Event anEvent,
            string offerName,
            int componentId,
            int subcategoryId,
            IGamingNavigationContext navigationContext,
            BetComponent existingComponent,
            IAppStorage appStorage,
            IXamarinTracker xamarinTracker);
    }
}
