/*
 * Wraps a list of leagues read from the "leagues" JSON key.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Native.Api.Scout.Contracts.Navigation
{
    [DataContract]
    public class LeaguesResponse
    {
        [DataMember(Name = "leagues")]
        public List<League> Leagues { get; set; }
    }
}
