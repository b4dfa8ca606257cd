/*
 * Data contract for a betslip: the selected outcomes plus a type string, bound to the JSON keys
 * outcomes and type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Gaming.Api.Betslip
{
    [DataContract]
    public class Betslip
    {
        [DataMember(Name = "outcomes")]
        public List<Outcome> Outcomes { get; set; }
        [DataMember(Name = "type")]
        public string Type { get; set; }
    }
}
