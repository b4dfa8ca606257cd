/*
 * Batches several BetOffersWidgetRequest items under the JSON key "widgets" so they travel in one
 * body.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Native.Api.BetOffers.Contracts
{
    [DataContract]
    public class BetOffersWidgetsRequest
    {
        [DataMember(Name = "widgets")]
        public List<BetOffersWidgetRequest> Widgets { get; set; }
    }
}
