/*
 * Builds date-grouped quick-parlay components from a bet-offers widget response. Build takes the
 * offers of the response's first subcategory and keeps only events whose status is NOT_STARTED and
 * that have a matching offer list. It groups those events by local start date and, for each event,
 * calls the subclass's AddOffers to fill that date's component. CreateBetButtonViewModel lets
 * subclasses make bet buttons with the shared outcome model and no offer index.
 */
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Models;
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Api.BetOffers.Contracts;
using ALVITIA.Native.Api.Bookie.Contracts;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Repositories;
using System.Collections.Generic;
using System.Linq;

namespace ALVITIA.Gaming.Builders
{
    public abstract class QuickParlayComponentBuilder
    {
        #region Fields

        private AdditionalBetslipTrackingData _trackingData;

        #endregion

        #region Methods

        /// <summary>
        /// Implemented by subclasses to append one event's offers to a date component; Build calls
        /// it once per event, ordered by start time and then event id.
        /// </summary>
        protected abstract void AddOffers(
            QuickParlayComponent component,
            Event offerEvent,
            List<Offer> offers,
            OddsType currentOddsType,
            BetButtonHostPage hostPage,
            IGamingNavigationContext navigationContext,
            ITeamLogosRepository teamLogosRepository,
            OfferSubcategoryDescriptor subcategory,
            bool isSingleEvent,
            bool useEventNameForPlayerDescriptor);

        #endregion

        #region Constructors

        protected QuickParlayComponentBuilder() { }

        #endregion

        #region Methods

        /// <summary>
        /// Returns an empty array when there is no first subcategory or it holds no offers.
        /// </summary>
        public QuickParlayComponent[] Build(
            BetOffersWidgetResponse response,
            IGamingNavigationContext navigationContext,
            IAppStorage appStorage,
            IXamarinTracker xamarinTracker,
            ITeamLogosRepository teamLogosRepository,
            BetButtonHostPage hostPage,
            string[] singleEventDisplayGroupIds)
        {
            var subcategory = response.Subcategories.FirstOrDefault()?.OfferSubcategory;

            if (subcategory == null || subcategory.Offers.Count == 0)
            {
                return new QuickParlayComponent[0];
            }

            var currentOddsType = OddsType.DecimalOdds;

            if (appStorage.ContainsSetting(AppStorageSettingKey.OddsType))
            {
                currentOddsType = appStorage.GetSetting<OddsType>(AppStorageSettingKey.OddsType);
            }

            var quickParlayComponents = new List<QuickParlayComponent>();
            var eventOffers = new Dictionary<Event, List<Offer>>();
            var numberOfEvents = response.Events.Count;

            // Filter out any non not started games
            for (int i = 0; i < numberOfEvents; i++)
            {
                var offerEvent = response.Events[i];

                if (offerEvent?.EventStatus?.State == "NOT_STARTED")
                {
                    // Takes the first nested offer list containing any offer with this event's id;
                    // events with no such list are dropped.
                    var offerEventOffers = subcategory.Offers?.FirstOrDefault(x => x.Any(y => ((DKCRetirementContract)y)?.EventId == ((DKCRetirementContract)offerEvent).EventId));

                    if (offerEventOffers != null)
                    {
                        eventOffers[offerEvent] = offerEventOffers;
                    }
                }
            }

            // Counts every event in the response, including those filtered out above, so a
            // response with one started and one upcoming event is not treated as single-event.
            var isSingleEvent = numberOfEvents == 1;
            // Event names serve as player descriptors when there are several events, or when the
            // league's display group is absent from a non-null singleEventDisplayGroupIds. A null
            // array makes the Contains result null, which is not equal to false, so a single event
            // then does not use event names.
            var useEventNameForPlayerDescriptor = !isSingleEvent || singleEventDisplayGroupIds?.Contains(response.League?.DisplayGroupId) == false;
            // Groups by start date converted to local time, so grouping follows the device's
            // calendar day; dates are ordered earliest first.
            var eventOffersGroupByDate = eventOffers.GroupBy(x => x.Key.StartDate.ToLocalTime().Date).OrderBy(x => x.Key);

            foreach (var eventDate in eventOffersGroupByDate)
            {
                var quickParlayComponent = new QuickParlayDateHeaderComponent(eventDate.Key);

                foreach (var offer in eventDate.OrderBy(x => x.Key.StartDate).ThenBy(x => ((DKCRetirementContract)x.Key).EventId))
                {
                    var offerEvent = offer.Key;
                    var offers = offer.Value;

                    // The first subcategory descriptor that has an offer subcategory; it is the
                    // same for every event.
                    var subcategoryDescriptor = response.Subcategories.FirstOrDefault(x => x.OfferSubcategory != null);
                    AddOffers(quickParlayComponent, offerEvent, offers, currentOddsType, hostPage, navigationContext, teamLogosRepository, subcategoryDescriptor, isSingleEvent, useEventNameForPlayerDescriptor);
                }

                // Dates whose events produced no rows are dropped from the result.
                if (quickParlayComponent.Count > 0)
                {
                    quickParlayComponents.Add(quickParlayComponent);
                }
            }

            return quickParlayComponents.ToArray();
        }

        /// <summary>
        /// offerIndex is fixed at -1 for quick-parlay buttons, and the caller supplies the label
        /// type and tracking data.
        /// </summary>
        protected BetButtonViewModel CreateBetButtonViewModel(
            Event offerEvent,
            Offer offer,
            Outcome outcome,
            OddsType currentOddsType,
            BetButtonHostPage hostPage,
            IGamingNavigationContext navigationContext,
            OutcomeModel.LabelType labelType,
            AdditionalBetslipTrackingData trackingData)
        {
            return new BetButtonViewModel(offerEvent,
                                          offer,
                                          outcome,
                                          new OutcomeModel(outcome, offer.IsSuspended, offer.IsOpen, ((DKCRetirementContract)offer).ProviderId),
                                          currentOddsType,
                                          hostPage,
                                          navigationContext,
                                          offerIndex: -1,
                                          additionalTrackingData: trackingData,
                                          labelType: labelType);
        }

        #endregion
    }
}
