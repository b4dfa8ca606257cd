/*
 * Holds the away and home starting pitcher names as plain strings, each bound to its own JSON key.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Native.Api.SportingEvents.Contracts
{
    [DataContract]
    public class EventAttributes
    {
        [DataMember(Name = "awayTeamStartingPitcherName")]
        public string AwayTeamStartingPitcherName { get; set; }

        [DataMember(Name = "homeTeamStartingPitcherName")]
        public string HomeTeamStartingPitcherName { get; set; }
    }
}
