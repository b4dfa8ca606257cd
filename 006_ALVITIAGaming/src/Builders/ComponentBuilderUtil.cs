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

        /// <summary>
        /// The index of the event's header row (a bet component row carrying the event) in a
        /// component's rows; null when the event is not listed.
        /// </summary>
        public static int? FindIndexOfEventInList(IList<IListMember> members, string eventId)
        {
            for (var i = 0; eventId != null && members != null && i < members.Count; i++)
            {
                if ((members[i] as ViewModels.BetComponentViewModel)?.EventViewModel?.ProviderEventId == eventId)
                {
                    return i;
                }
            }

            return null;
        }

        /// <summary>
        /// Where a new offer's rows go: before the padding that closes the event's rows, or at the
        /// end when the event's rows run to the end of the list.
        /// </summary>
        public static int FindInsertionIndexForNewOffer(IList<IListMember> members, int? eventStartIndex)
        {
            var index = (eventStartIndex ?? members.Count) + 1;
            while (index < members.Count && !(members[index] is ViewModels.EndOfListPaddingViewModel))
            {
                index++;
            }

            return System.Math.Min(index, members.Count);
        }

        public static EventGroup ConstructSingleEventEventGroup(Event anEvent)
            => new EventGroup { events = new List<Event> { anEvent } };

        public static OfferSubcategory ConstructSingleOfferOfferSubcategory(string offerName, int componentId, int subcategoryId, Offer offer)
            => new OfferSubcategory
            {
                Name = offerName,
                ComponentId = componentId,
                SubcategoryId = subcategoryId,
                Offers = new List<List<Offer>> { new List<Offer> { offer } }
            };
    }
}
