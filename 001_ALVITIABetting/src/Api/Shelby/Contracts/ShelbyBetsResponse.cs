/*
 * Deserializes a Shelby bets response: a bet array, a next-page date, and events exposed as a
 * read-only dictionary keyed by event id. The events JSON lands in a private JToken property whose
 * setter rebuilds Events, so the serializer must write that private DataMember for Events to be
 * filled.
 */
using ALVITIA.Foundation;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Shelby.Contracts
{
    [DataContract]
    public class ShelbyBetsResponse : BaseResponse
    {
        [DataMember(Name = "bets")]
        [JsonConverter(typeof(NullableTypeConverter))]
        public ShelbyBet[] Bets { get; set; }

        [JsonIgnore]
        public IReadOnlyDictionary<string, Event> Events { get; set; }

        private JToken _eventsInternal;
        /// <summary>
        /// If the events key never appears in the payload, this setter never runs and Events stays
        /// null rather than empty.
        /// </summary>
        [DataMember(Name = "events")]
        private JToken EventsInternal
        {
            get => _eventsInternal;
            set
            {
                _eventsInternal = value;
                SetEvents();
            }
        }

        private void SetEvents()
        {
            Dictionary<string, Event> events = null;
            if (_eventsInternal == null)
            {
                events = new Dictionary<string, Event>();
            }
            else
            {
                try
                {
                    // An array is keyed by each event's EventId, so a duplicate or null id throws
                    // inside the try and Events ends up empty. Any other token shape is read as an
                    // object mapping ids to events.
                    if (_eventsInternal.Type == JTokenType.Array)
                    {
                        events = _eventsInternal.ToObject<Event[]>()?
                        .ToDictionary(e => e.EventId, e => e);
                    }
                    else
                    {
                        events = _eventsInternal.ToObject<Dictionary<string, Event>>();
                    }
                }
                catch
                {
                }
            }
            // A null token, a conversion that yields null, or any caught exception all leave
            // Events as an empty dictionary.
            Events = events ?? new Dictionary<string, Event>();
        }

        [DataMember(Name = "nextToDate")]
        [JsonConverter(typeof(NullableTypeConverter))]
        public DateTime? NextToDate { get; set; }

        /// <summary>
        /// IsSuccess has no DataMember, so it is neither read from nor written to JSON, and it
        /// starts as true.
        /// </summary>
        public bool IsSuccess { get; set; } = true;
    }
}
