/*
 * Contracts for server-sent market updates. Each event's "data" holds a change message with three
 * lists. "add" and "change" carry whole markets with their selections and suspension flag.
 * "remove" carries only the ids of markets that went away. Any list may be absent, so consumers
 * must null-check each one before iterating.
 */
using System.Collections.Generic;
using ALVITIA.Betting.Api.Wager.Contracts;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Enterprise.Selections.Contracts
{
    [DataContract]
    public class EnterpriseSelectionSSEResponse
    {
        [DataMember(Name = "data")]
        public SportsDataChangedMessage Data { get; set; }
    }

    [DataContract]
    public class SportsDataChangedMessage
    {
        [DataMember(Name = "add")]
        public List<SportsDataMarket> Add { get; set; }

        /// <summary>
        /// Only ids arrive for removals, so a consumer has no market name or selections for them.
        /// </summary>
        [DataMember(Name = "remove")]
        public List<string> Remove { get; set; }

        [DataMember(Name = "change")]
        public List<SportsDataMarket> Change { get; set; }
    }

    [DataContract]
    public class SportsDataMarket
    {
        [DataMember(Name = "id")]
        public string Id { get; set; }

        [DataMember(Name = "name")]
        public string Name { get; set; }

        /// <summary>
        /// Marked not required, so a market without a betslip line still deserializes with this
        /// left null.
        /// </summary>
        [DataMember(Name = "betslipLine", IsRequired = false)]
        public string BetslipLine { get; set; }

        [DataMember(Name = "selections")]
        public List<SportsDataSelection> Selections { get; set; }

        [DataMember(Name = "isSuspended")]
        public bool IsSuspended { get; set; }

        [DataMember(Name = "eventId")]
        public string EventId { get; set; }
    }
}
