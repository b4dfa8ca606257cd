/*
 * Request body built by CreatePlacedBetObj. Its DataMember attributes set no Name, so unlike the
 * other models no camelCase key is given and each member name is used by default.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Social.Models
{
    [DataContract]
    public class SocialPlacedBetObjRequest
    {
        [DataMember]
        public long ProviderId { get; set; }

        [DataMember]
        public List<string> ProviderOutcomeIds { get; set; }

        [DataMember]
        public string CombinationType { get; set; }

        [DataMember]
        public string TotalEnterpriseDisplayOdds { get; set; }

        [DataMember]
        public double TeaserPoints { get; set; }

        [DataMember]
        public string ReceiptId { get; set; }
    }
}
