/*
 * Builds a three-button row for each offer under an event header, and patches single-offer updates
 * into an existing component. BuildLeagueListMember stores the tracker, navigation context and
 * tracking data in fields, which CreateRowForOffer and UpdateComponent later read. Each offer
 * becomes one even-split row made from its first three outcomes. An offer with fewer than three
 * outcomes, or one whose row construction throws, is reported as a BetComponentError event and
 * left out. UpdateComponent rebuilds one offer through the inherited BuildBetComponent and then
 * either appends the result or inserts it inside the event's existing block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Models;
using ALVITIA.Gaming.Api.BetOfferApi;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Api.BetOffers.Contracts;
using ALVITIA.Native.Api.Bookie.Contracts;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Native.Interfaces;
using ALVITIA.SportingEvents.ViewModels;
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Gaming.Utilities;
using ALVITIA.Gaming.ViewModels;
using OfferSubcategory = ALVITIA.Gaming.Api.BetOfferApi.OfferSubcategory;

namespace ALVITIA.Gaming.Builders
{
    public class BetComponent20Builder : BaseSortByDateBetComponentBuilder
    {
        /// <summary>
        /// Set by BuildLeagueListMember, so UpdateComponent and error reporting use the values from
        /// the most recent build; they stay null until a build has run.
        /// </summary>
        private IXamarinTracker _xamarinTracker;
        private IGamingNavigationContext _gamingNavigationContext;
        private AdditionalBetslipTrackingData _trackingData;

        public override List<IListMember> BuildLeagueListMember(List<Offer> offers, Event offerEvent,
            IGamingNavigationContext navigationContext, IXamarinTracker xamarinTracker, int? offerSubcategoryId,
            int offerIndex, IAppStorage appStorage, AdditionalBetslipTrackingData trackingData, BetButtonHostPage hostPage)
        {
            _trackingData = trackingData;

            // A missing tracking object is replaced with a new one so the live flag below can be
            // set.
            if (trackingData == null)
            {
                _trackingData = new AdditionalBetslipTrackingData();
            }

            // The live flag is written onto the caller's own tracking object when one is passed
            // in, so that object is changed too.
            _trackingData.IsLive = offerEvent.LiveBettingOffered;

            _xamarinTracker = xamarinTracker;
            _gamingNavigationContext = navigationContext;

            var listMembers = new List<IListMember>();
            var eventVm = App.EventViewModelFactory.GetViewModel(offerEvent, EventViewMode.BetOffers);

            // The event header gets no text lines; it marks the first offer only when offerIndex
            // is 0.
            listMembers.Add(SportListMemberFactory.CreateBetComponentViewModel(null, null, offerSubcategoryId, "",
                eventVm, null, offerIndex == 0));

            listMembers.Add(new StartOfListPaddingViewModel(offerEvent.Name));

            foreach (var offer in offers)
            {
                // An offer with no outcomes is skipped, and the later offers are still built.
                if (offer?.Outcomes == null)
                {
                    continue;
                }

                // Every row of this call shares the same offerIndex, which was passed in for the
                // event and is not advanced per offer.
                var row = CreateRowForOffer(offer, offerEvent, offerIndex);

                if (row != null)
                {
                    listMembers.Add(row);
                }
            }

            listMembers.Add(new EndOfListPaddingViewModel(offerEvent.Name) {IsDividerVisible = true});
            return listMembers;
        }

        private IListMember CreateRowForOffer(Offer offer, Event offerEvent, int offerIndex)
        {
            // Three outcomes are required because the row has exactly three buttons. Shorter
            // offers are reported through the tracker from the dependency locator, not through the
            // stored field, and produce no row.
            if (offer.Outcomes.Count < 3)
            {
                var errorData = new Dictionary<string, object>
                {
                    {"ComponentId", 20},
                };

                if (offerEvent?.EventId != null)
                {
                    errorData.Add("EventId", offerEvent.EventId);
                }

                App.DependencyLocator.Get<IXamarinTracker>().TrackEvent("BetComponentError", errorData);
                return default;
            }

            // Any outcomes after the third are ignored.
            var outcomeOne = offer.Outcomes[0];
            var outcomeTwo = offer.Outcomes[1];
            var outcomeThree = offer.Outcomes[2];

            var appStorage = App.DependencyLocator?.Get<IAppStorage>();
            var selectedOddsType = OddsType.AmericanOdds;

            if (appStorage != null && appStorage.ContainsSetting(AppStorageSettingKey.OddsType))
            {
                selectedOddsType = appStorage.GetSetting<OddsType>(AppStorageSettingKey.OddsType);
            }

            // A failure while building any of the three buttons drops the whole row, so no partial
            // row is shown.
            try
            {
                return new ThreeButtonEvenSplitRowViewModel(new BetButtonViewModel(offerEvent, offer, outcomeOne,
                        new OutcomeModel(outcomeOne, offer.IsSuspended,
                            offer.IsOpen, offer.ProviderId), selectedOddsType,
                        HostPage,
                        _gamingNavigationContext, offerIndex, _trackingData,
                        OutcomeModel.LabelType.Header),
                    new BetButtonViewModel(offerEvent, offer, outcomeTwo,
                        new OutcomeModel(outcomeTwo, offer.IsSuspended,
                            offer.IsOpen, offer.ProviderId), selectedOddsType,
                        HostPage,
                        _gamingNavigationContext, offerIndex, _trackingData,
                        OutcomeModel.LabelType.Header),
                    new BetButtonViewModel(offerEvent, offer, outcomeThree,
                        new OutcomeModel(outcomeThree, offer.IsSuspended,
                            offer.IsOpen, offer.ProviderId), selectedOddsType,
                        HostPage,
                        _gamingNavigationContext, offerIndex, _trackingData,
                        OutcomeModel.LabelType.Header), offerEvent.Name);
            }
            catch (Exception)
            {
                var errorData = new Dictionary<string, object>
                {
                    {"ComponentId", 20},
                };

                if (offerEvent?.EventId != null)
                {
                    errorData.Add("EventId", offerEvent.EventId);
                }

                // This error path uses the tracker field stored by BuildLeagueListMember.
                _xamarinTracker.TrackEvent("BetComponentError", errorData);
                return default;
            }
        }

        public override BetComponentViewModel GetEventGroupHeader(OfferSubcategory offerSubcategory,
            string eventDateString, Tuple<string, string> eventGroupIdAndName = null, Event offerEvent = null,
            BetButtonHostPage hostPage = BetButtonHostPage.Default)
        {
            // Only the date string is used as header text, under the given group id and name.
            return SportListMemberFactory.CreateBetComponentViewModel(new List<string> {eventDateString},
                eventGroupIdAndName,
                offerSubcategory.SubcategoryId);
        }

        public override void UpdateComponent(Offer offer, Event anEvent, string offerName, int componentId,
            int subcategoryId, IGamingNavigationContext navigationContext, BetComponent existingComponent,
            IAppStorage appStorage, IXamarinTracker xamarinTracker)
        {
            // Finds where the event's block starts in the existing members; it is null when the
            // event is not shown yet.
            var existingEventStartIndex =
                ComponentBuilderUtil.FindIndexOfEventInList(existingComponent.sportListMembers, anEvent?.EventId);

            // Wraps the single event and offer so the normal build path can produce their rows.
            var offerGroups =
                ComponentBuilderUtil.ConstructSingleEventEventGroup(anEvent);

            var offerSubcategories =
                ComponentBuilderUtil.ConstructSingleOfferOfferSubcategory(offerName, componentId,
                    subcategoryId, offer);

            var wrappedComponent = BuildBetComponent(offerGroups, offerSubcategories, navigationContext,
                appStorage, xamarinTracker, HostPage, _trackingData);

            // For a new event, the full built component, headers included, is appended to the end.
            if (!existingEventStartIndex.HasValue)
            {
                existingComponent.AddRangeBc(wrappedComponent, false);
                return;
            }

            // For an event that is already shown, an offer without outcomes changes nothing.
            if (offer?.Outcomes == null)
            {
                return;
            }

            if (existingEventStartIndex.HasValue)
            {
                // Drops bet-component view models that carry an event view model, so the event
                // header is not repeated, and keeps rows, padding and header entries that have no
                // event view model.
                var insertMembers = wrappedComponent.Where(member =>
                    !(member is BetComponentViewModel) ||
                    (member as BetComponentViewModel).EventViewModel == null).ToList();

                var insertAt = ComponentBuilderUtil.FindInsertionIndexForNewOffer(existingComponent.sportListMembers,
                    existingEventStartIndex);

                existingComponent.InsertRangeBc(insertAt, insertMembers, true);
            }
        }
    }
}
