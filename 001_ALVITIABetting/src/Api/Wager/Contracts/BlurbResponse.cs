/*
 * Text blurb tied to a market and an event, with a timestamp and a removal flag.
 */
using System;
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Wager.Contracts
{
    [DataContract]
    public class BlurbResponse
    {
        [DataMember(Name = "id")]
        public string Id { get; set; }

        [DataMember(Name = "marketId")]
        public string MarketId { get; set; }

        [DataMember(Name = "eventId")]
        public string EventId { get; set; }

        [DataMember(Name = "text")]
        public string Text { get; set; }

        [DataMember(Name = "timestamp")]
        public DateTime Timestamp { get; set; }

        /// <summary>
        /// Non-nullable bool, so a blurb built without this flag reads as not removed.
        /// </summary>
        [DataMember(Name = "isRemoved")]
        public bool IsRemoved { get; set; }
    }
}
