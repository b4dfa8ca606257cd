/*
 * Data contract for user settings: odds format and odds-change action as strings, plus a list of
 * decimal quick values.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Bookie.Contracts
{
    [DataContract]
    public class UserSettings
    {
        [DataMember(Name="oddsFormat")]
        public string OddsFormat { get; set; }

        [DataMember(Name="oddsChangeAction")]
        public string OddsChangeAction { get; set; }

        [DataMember(Name = "quickValues")]
        public List<decimal> QuickValues { get; set; }

    }
}
