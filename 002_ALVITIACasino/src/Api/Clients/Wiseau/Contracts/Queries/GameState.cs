using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Casino.Api.Clients.Wiseau.Contracts.Queries
{
    /// <summary>
    /// Data contract for a game's live state: open flag, player and seat counts, the taken seat
    /// numbers, operating hours and a bet-behind flag.
    /// </summary>
    [DataContract]
    public class GameState
    {
        [DataMember(Name = "IsOpen")]
        public bool IsOpen { get; set; }

        /// <summary>
        /// NumPlayers and MaxSeats are nullable, so an absent count is null rather than reading as
        /// zero.
        /// </summary>
        [DataMember(Name = "NumPlayers")]
        public int? NumPlayers { get; set; }

        [DataMember(Name = "MaxSeats")]
        public int? MaxSeats { get; set; }

        [DataMember(Name = "SeatsTaken")]
        public IList<int> SeatsTaken { get; set; }

        [DataMember(Name = "OperatingHoursType")]
        public string OperatingHoursType { get; set; }

        /// <summary>
        /// OpensAt and ClosesAt stay strings; no time parsing happens in this contract.
        /// </summary>
        [DataMember(Name = "OpensAt")]
        public string OpensAt { get; set; }

        [DataMember(Name = "ClosesAt")]
        public string ClosesAt { get; set; }

        [DataMember(Name = "BetBehind")]
        public bool BetBehind { get; set; }
    }
}
