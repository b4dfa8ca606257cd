/*
 * Data contract pairing a provider id with a reference key string, serialized as providerId and
 * pbaReferenceKey.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Bookie.Contracts
{
    [DataContract]
    public class ProviderPbaReference
    {

        [DataMember(Name = "providerId")]
        public int ProviderId { get; set; }

        [DataMember(Name = "pbaReferenceKey")]
        public string PbaReferenceKey { get; set; }

    }
}
