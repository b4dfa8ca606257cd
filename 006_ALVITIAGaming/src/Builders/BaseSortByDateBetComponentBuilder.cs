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
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Native.Interfaces;
using OfferSubcategory = ALVITIA.Gaming.Api.BetOfferApi.OfferSubcategory;

namespace ALVITIA.Gaming.Builders
{
    /// <summary>
    /// A component whose events are listed by start time, under one header for each day: the
    /// subclass builds the header and each event's rows.
    /// </summary>
    public abstract class BaseSortByDateBetComponentBuilder : IBetComponentBuilder
    {
        public BetButtonHostPage HostPage { get; set; }

        public abstract List<IListMember> BuildLeagueListMember(List<Offer> offers, Event offerEvent,
            IGamingNavigationContext navigationContext, IXamarinTracker xamarinTracker, int? offerSubcategoryId,
            int offerIndex, IAppStorage appStorage, AdditionalBetslipTrackingData trackingData, BetButtonHostPage hostPage);

        public abstract BetComponentViewModel GetEventGroupHeader(OfferSubcategory offerSubcategory,
            string eventDateString, Tuple<string, string> eventGroupIdAndName = null, Event offerEvent = null,
            BetButtonHostPage hostPage = BetButtonHostPage.Default);

        public abstract void UpdateComponent(Offer offer, Event anEvent, string offerName, int componentId,
            int subcategoryId, IGamingNavigationContext navigationContext, BetComponent existingComponent,
            IAppStorage appStorage, IXamarinTracker xamarinTracker);

        public virtual BetComponent BuildBetComponent(EventGroup eventGroup, OfferSubcategory offerSubcategory,
            IGamingNavigationContext navigationContext, IAppStorage appStorage, IXamarinTracker xamarinTracker,
            BetButtonHostPage hostPage, AdditionalBetslipTrackingData trackingData, bool viewMoreEnabled = true)
        {
            HostPage = hostPage;
            var component = new BetComponent();
            if (!ComponentBuilderUtil.AnyOffersAndEvents(eventGroup, offerSubcategory))
            {
                return component;
            }

            var events = ComponentBuilderUtil.BuildEventDictionary(eventGroup.events);
            var eventGroupIdAndName = eventGroup.name == null ? null : new Tuple<string, string>(eventGroup.eventGroupId, eventGroup.name);
            var offersByEvent = offerSubcategory.Offers.SelectMany(offers => offers ?? new List<Offer>())
                .Where(offer => offer?.EventId != null && events.ContainsKey(ComponentBuilderUtil.EventKey(offer)))
                .GroupBy(ComponentBuilderUtil.EventKey)
                .Select(offers => (Event: events[offers.Key], Offers: offers.ToList()))
                .OrderBy(eventOffers => eventOffers.Event.StartDate);

            var offerIndex = 0;
            foreach (var day in offersByEvent.GroupBy(eventOffers => eventOffers.Event.StartDate.ToLocalTime().Date))
            {
                var dateString = day.Key == DateTime.Now.Date ? "TODAY" : day.Key.ToString("dddd, MMM d");
                component.Add(GetEventGroupHeader(offerSubcategory, dateString, eventGroupIdAndName, day.First().Event, hostPage));
                foreach (var eventOffers in day)
                {
                    var members = BuildLeagueListMember(eventOffers.Offers, eventOffers.Event, navigationContext, xamarinTracker,
                        offerSubcategory.SubcategoryId, offerIndex++, appStorage, trackingData, hostPage);
                    foreach (var member in members.Where(member => member != null))
                    {
                        component.Add(member);
                    }
                }
            }

            return component;
        }
    }
}
