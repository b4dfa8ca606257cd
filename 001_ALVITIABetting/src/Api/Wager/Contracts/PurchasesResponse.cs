/*
 * List of purchases, each a full PlaceBetResponse, alongside its own status code, description and
 * trace id; it uses a List rather than an array.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Wager.Contracts
{
    [DataContract]
    public class PurchasesResponse
    {
        [DataMember(Name = "purchases")]
        public List<PlaceBetResponse> Purchases { get; set; }

        [DataMember(Name = "statusCode")]
        public string StatusCode { get; set; }

        [DataMember(Name = "description")]
        public string Description { get; set; }

        [DataMember(Name = "traceId")]
        public string TraceId { get; set; }
    }
}
