using System.Collections.Generic;
using System.Linq;
using ALVITIA.Betting.Misc;
using ALVITIA.Gaming.Api.BetOfferApi;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Api.BetOffers.Contracts;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using OfferSubcategory = ALVITIA.Gaming.Api.BetOfferApi.OfferSubcategory;

namespace ALVITIA.Gaming.Builders
{
    /// <summary>
    /// What every bet component builder does first: check that an event group and subcategory have
    /// something to show, and look up each offer's event.
    /// </summary>
    public static class ComponentBuilderUtil
    {
        /// <summary>
        /// True when the group has events and the subcategory at least one offer.
        /// </summary>
        public static bool AnyOffersAndEvents(EventGroup eventGroup, OfferSubcategory offerSubcategory)
            => eventGroup?.events?.Any() == true
               && offerSubcategory?.Offers?.Any(offers => offers?.Any() == true) == true;

        /// <summary>
        /// The group's events by EventKey; an event listed twice keeps its last entry.
        /// </summary>
        public static Dictionary<string, Event> BuildEventDictionary(IEnumerable<Event> events)
        {
            var eventDictionary = new Dictionary<string, Event>();
            foreach (var anEvent in events ?? Enumerable.Empty<Event>())
            {
                if (anEvent?.EventId != null)
                {
                    eventDictionary[anEvent.EventId] = anEvent;
                }
            }

            return eventDictionary;
        }

        /// <summary>
        /// The key of the event an offer belongs to in BuildEventDictionary.
        /// </summary>
        public static string EventKey(Offer offer) => offer.EventId;

        /// <summary>
        /// The odds format the user picked; American until one is saved.
        /// </summary>
        public static OddsType GetCurrentOddsType(IAppStorage appStorage) => BetComponentBuilderUtil.GetCurrentOddsType(appStorage);

        /// <summary>
        /// Pads each digit run to 10 characters so labels sort numerically as strings.
        /// </summary>
        public static string RegexPadTo10Digits(this string label) => BetComponentBuilderUtil.RegexPadTo10Digits(label);
    }
}
