using System;
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Models;
using ALVITIA.Gaming.Api.BetOfferApi;
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Api.BetOffers.Contracts;
using ALVITIA.Native.Api.Bookie.Contracts;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Native.Interfaces;
using ALVITIA.SportingEvents.ViewModels;
using OfferSubcategory = ALVITIA.Gaming.Api.BetOfferApi.OfferSubcategory;

namespace ALVITIA.Gaming.Builders
{
    /// <summary>
    /// The parlay card (component 10): for each event a header row, then two rows of up to three
    /// columns, one column for each of the event's offers (spread, total, moneyline, in the order
    /// given). The top row holds each offer's first outcome (away team, over), the bottom row its
    /// second (home team, under). A later offer update reprices its column in place.
    /// </summary>
    public class BetComponent10Builder : IBetComponentBuilder
    {
        /// <summary>
        /// One column of an event's parlay card: the offer it shows and the two rows holding its
        /// buttons.
        /// </summary>
        public class ParlayCardGrouping
        {
            public string ProviderOfferId { get; set; }
            public int Column { get; set; }
            public ParlayRowViewModel TopRow { get; set; }
            public ParlayRowViewModel BottomRow { get; set; }
        }

        private readonly Dictionary<string, List<ParlayCardGrouping>> _eventIdToParlayCardGroupings = new Dictionary<string, List<ParlayCardGrouping>>();
        private AdditionalBetslipTrackingData _trackingData;

        public BetComponent10Builder(bool isSgp = false, bool isMomentumLobbyReskinned = false)
        {
            IsSgp = isSgp;
            IsMomentumLobbyReskinned = isMomentumLobbyReskinned;
        }

        public bool IsSgp { get; }
        public bool IsMomentumLobbyReskinned { get; }

        /// <summary>
        /// Set where the card stands in a widget that shows the scores elsewhere.
        /// </summary>
        public bool ShouldRemoveScores { get; set; }

        public BetButtonHostPage HostPage { get; set; }

        public BetComponent BuildBetComponent(EventGroup eventGroup, OfferSubcategory offerSubcategory, IGamingNavigationContext navigationContext,
            IAppStorage appStorage, IXamarinTracker xamarinTracker, BetButtonHostPage hostPage, AdditionalBetslipTrackingData trackingData,
            bool viewMoreEnabled = true)
        {
            HostPage = hostPage;
            _trackingData = trackingData;
            var component = new BetComponent();
            if (!ComponentBuilderUtil.AnyOffersAndEvents(eventGroup, offerSubcategory))
            {
                return component;
            }

            var events = ComponentBuilderUtil.BuildEventDictionary(eventGroup.events);
            var eventGroupIdAndName = eventGroup.name == null ? null : new Tuple<string, string>(eventGroup.eventGroupId, eventGroup.name);
            var oddsType = BetComponentBuilderUtil.GetCurrentOddsType(appStorage);
            var offerIndex = 0;
            foreach (var eventOffers in offerSubcategory.Offers.Where(offers => offers?.Any() == true))
            {
                var offers = eventOffers.Where(offer => offer?.Outcomes?.Count >= 2).Take(3).ToList();
                if (offers.Count == 0 || !events.TryGetValue(ComponentBuilderUtil.EventKey(offers[0]), out var offerEvent))
                {
                    continue;
                }

                var columns = new List<string> { "" };
                columns.AddRange(offers.Select(offer => offer.Label));
                component.Add(SportListMemberFactory.CreateBetComponentViewModel(columns, eventGroupIdAndName, offerSubcategory.SubcategoryId,
                    offerSubcategory.Name, App.EventViewModelFactory.GetViewModel(offerEvent, EventViewMode.Header), null, offerIndex == 0));
                foreach (var row in BuildRows(offerEvent, offers, oddsType, navigationContext, offerIndex))
                {
                    component.Add(row);
                }
                component.Add(new EndOfListPaddingViewModel(offerEvent.Name));
                offerIndex++;
            }

            return component;
        }

        public void UpdateComponent(Offer offer, Event anEvent, string offerName, int componentId, int subcategoryId,
            IGamingNavigationContext navigationContext, BetComponent existingComponent, IAppStorage appStorage, IXamarinTracker xamarinTracker)
        {
            if (offer?.Outcomes == null || offer.Outcomes.Count < 2 || anEvent?.EventId == null)
            {
                return;
            }

            if (!_eventIdToParlayCardGroupings.TryGetValue(anEvent.EventId, out var groupings))
            {
                // An event the card does not list yet gets its own header and rows at the end.
                existingComponent.AddRangeBc(BuildBetComponent(ComponentBuilderUtil.ConstructSingleEventEventGroup(anEvent),
                    ComponentBuilderUtil.ConstructSingleOfferOfferSubcategory(offerName, componentId, subcategoryId, offer),
                    navigationContext, appStorage, xamarinTracker, HostPage, _trackingData).ToList());
                return;
            }

            var grouping = groupings.FirstOrDefault(group => group.ProviderOfferId == offer.ProviderOfferId);
            if (grouping == null)
            {
                return;
            }

            var oddsType = BetComponentBuilderUtil.GetCurrentOddsType(appStorage);
            SetColumn(grouping.TopRow, grouping.Column, CreateBetButton(anEvent, offer, offer.Outcomes[0], oddsType, navigationContext, 0));
            SetColumn(grouping.BottomRow, grouping.Column, CreateBetButton(anEvent, offer, offer.Outcomes[1], oddsType, navigationContext, 0));
        }

        private IEnumerable<ParlayRowViewModel> BuildRows(Event offerEvent, List<Offer> offers, OddsType oddsType, IGamingNavigationContext navigationContext, int offerIndex)
        {
            BetButtonViewModel Button(int column, int outcome) => column < offers.Count
                ? CreateBetButton(offerEvent, offers[column], offers[column].Outcomes[outcome], oddsType, navigationContext, offerIndex)
                : null;

            var topEvent = App.EventViewModelFactory.GetViewModel(offerEvent, EventViewMode.ParlayCardTopRow);
            var bottomEvent = App.EventViewModelFactory.GetViewModel(offerEvent, EventViewMode.ParlayCardBottomRow);
            Func<Dictionary<string, List<ParlayCardGrouping>>> groupings = () => _eventIdToParlayCardGroupings;
            ParlayRowViewModel top, bottom;
            if (HostPage == BetButtonHostPage.EventPage)
            {
                top = new EventPageParlayCardTopRowViewModel(Button(0, 0), Button(1, 0), Button(2, 0), topEvent, groupings);
                bottom = new EventPageParlayCardBottomRowViewModel(Button(0, 1), Button(1, 1), Button(2, 1), bottomEvent);
            }
            else
            {
                top = new ParlayCardTopRowViewModel(Button(0, 0), Button(1, 0), Button(2, 0), topEvent, groupings);
                bottom = new ParlayCardBottomRowViewModel(Button(0, 1), Button(1, 1), Button(2, 1), bottomEvent);
            }

            _eventIdToParlayCardGroupings[offerEvent.EventId] = offers.Select((offer, column) => new ParlayCardGrouping
            {
                ProviderOfferId = offer.ProviderOfferId,
                Column = column,
                TopRow = top,
                BottomRow = bottom
            }).ToList();
            return new[] { top, bottom };
        }

        private BetButtonViewModel CreateBetButton(Event offerEvent, Offer offer, Outcome outcome, OddsType oddsType, IGamingNavigationContext navigationContext, int offerIndex)
        {
            // Moneyline buttons show the odds alone; a line shows as over/under or as a signed spread.
            var labelType = outcome.Line == null
                ? OutcomeModel.LabelType.NoLabel
                : offer.Outcomes.Any(o => string.Equals(o.Label, "Over", StringComparison.OrdinalIgnoreCase)) ? OutcomeModel.LabelType.OULine : OutcomeModel.LabelType.PlusMinusLine;
            return new BetButtonViewModel(offerEvent, offer, outcome, new OutcomeModel(outcome, offer.IsSuspended, offer.IsOpen, offer.ProviderId),
                oddsType, HostPage, navigationContext, offerIndex, _trackingData, labelType);
        }

        private static void SetColumn(ParlayRowViewModel row, int column, BetButtonViewModel button)
        {
            switch (column)
            {
                case 0:
                    row.FirstColumn = button;
                    break;
                case 1:
                    row.SecondColumn = button;
                    break;
                default:
                    row.ThirdColumn = button;
                    break;
            }
        }
    }
}
