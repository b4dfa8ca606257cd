/*
 * Data contract for the logo JSON root: a provider id and a list of event groups.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.SportingEvents.Api.TeamLogos
{
    [DataContract]
    public class TeamLogosResponse
    {
        [DataMember(Name = "ProviderId")] public int ProviderId { get; set; }
        [DataMember(Name = "Eventgroups")] public List<TeamLogosEventGroup> Eventgroups { get; set; }
    }
}
