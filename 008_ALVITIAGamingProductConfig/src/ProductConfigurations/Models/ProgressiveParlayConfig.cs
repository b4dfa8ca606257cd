/*
 * Nests a league page setting under leaguePage; LeaguePage holds only an int tab index, which is 0
 * when the member is absent.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Gaming.ProductConfig.ProductConfigurations.Models
{
    [DataContract]
    public class ProgressiveParlayConfig
    {
        [DataMember(Name = "leaguePage")]
        public LeaguePage LeaguePage { get; set; }
    }

    [DataContract]
    public class LeaguePage
    {
        [DataMember(Name = "tabIndex")]
        public int TabIndex { get; set; }
    }
}
