/*
 * Data contracts for the trending-bets JSON: an event holds its markets, each market its outcomes,
 * and each outcome its display odds in three formats. EventWrapper reads a list of events under
 * "events", which is how the betting-splits request receives them. TrendingEventWrapper reads the
 * same Event type under "trendingEvents" for the league and market-type queries. Every scalar
 * field except the event start date is a string, so callers do any numeric parsing.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Native.Api.TrendingBets.Contracts
{
    [DataContract]
    public class DisplayOdds
    {
        [DataMember(Name = "american")]
        public string American { get; set; }

        [DataMember(Name = "decimal")]
        public string Decimal { get; set; }

        [DataMember(Name = "fractional")]
        public string Fractional { get; set; }
    }

    [DataContract]
    public class Event
    {
        [DataMember(Name = "eventId")]
        public string EventId { get; set; }

        [DataMember(Name = "eventGroupId")]
        public string EventGroupId { get; set; }

        [DataMember(Name = "eventName")]
        public string EventName { get; set; }

        [DataMember(Name = "sportLeague")]
        public string SportLeague { get; set; }

        /// <summary>
        /// The only non-string scalar in these contracts, and it is non-nullable, unlike the
        /// nullable start date on widget selections.
        /// </summary>
        [DataMember(Name = "eventStartDate")]
        public DateTime StartDate { get; set; }

        [DataMember(Name = "markets")]
        public List<Market> Markets { get; set; }
    }

    [DataContract]
    public class EventWrapper
    {
        [DataMember(Name = "events")]
        public List<Event> Events { get; set; }
    }

    [DataContract]
    public class TrendingEventWrapper
    {
        [DataMember(Name = "trendingEvents")]
        public List<Event> Events { get; set; }
    }

    [DataContract]
    public class Market
    {
        /// <summary>
        /// The betslip line appears both on the market and on each of its outcomes, each read from
        /// its own betslipLine key.
        /// </summary>
        [DataMember(Name = "betslipLine")]
        public string BetslipLine { get; set;}

        [DataMember(Name = "marketType")]
        public string MarketType { get; set; }

        [DataMember(Name = "outcomes")]
        public List<Outcome> Outcomes { get; set; }
    }

    [DataContract]
    public class Outcome
    {
        [DataMember(Name = "outcomeType")]
        public string OutcomeType { get; set; }

        [DataMember(Name = "outcomeId")]
        public string OutcomeId { get; set; }

        /// <summary>
        /// Bet and handle percentages arrive as strings; nothing here parses them or checks their
        /// range.
        /// </summary>
        [DataMember(Name = "betPercent")]
        public string BetPercent { get; set; }

        [DataMember(Name = "handlePercent")]
        public string HandlePercent { get; set; }

        [DataMember(Name = "addBetUniversalLink")]
        public string AddBetUniversalLink { get; set; }

        [DataMember(Name = "betslipLine")]
        public string BetslipLine { get; set; }

        [DataMember(Name = "displayOdds")]
        public DisplayOdds DisplayOdds { get; set; }
    }
}
