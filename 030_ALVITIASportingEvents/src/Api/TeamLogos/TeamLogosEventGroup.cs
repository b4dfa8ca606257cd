/*
 * Data contract for one event group in the logo JSON: its id, a middle term, a map from team name
 * to logo path, and a player-image switch.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.SportingEvents.Api.TeamLogos
{
    [DataContract]
    public class TeamLogosEventGroup
    {
        [DataMember(Name = "EventgroupId")] public string EventgroupId { get; set; }
        [DataMember(Name = "MiddleTerm")] public string MiddleTerm { get; set; }
        /// <summary>
        /// Each value is a path that TeamLogosRepository appends to its "static" URL prefix.
        /// </summary>
        [DataMember(Name = "Teams")] public Dictionary<string, string> Teams { get; set; }
        [DataMember(Name = "EnablePlayerImages")] public bool EnablePlayerImages { get; set; }
    }
}
