/*
 * Cash-out state for one bet or purchase: whether full and partial cash-out are enabled, the
 * partial return range, the full return and a status string.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Wager.Contracts
{
    [DataContract]
    public class CashOutInformation
    {
        [DataMember(Name = "betId")]
        public string BetId { get; set; }

        [DataMember(Name = "purchaseId")]
        public string PurchaseId { get; set; }

        [DataMember(Name = "cashOutEnabled")]
        public bool CashOutEnabled { get; set; }

        [DataMember(Name = "partialCashOutEnabled")]
        public bool PartialCashOutEnabled { get; set; }

        /// <summary>
        /// The partial bounds and the full return are nullable; the two enabled flags are not, and
        /// default to false.
        /// </summary>
        [DataMember(Name = "minPartialReturn")]
        public decimal? MinPartialReturn { get; set; }

        [DataMember(Name = "maxPartialReturn")]
        public decimal? MaxPartialReturn { get; set; }

        [DataMember(Name = "fullReturn")]
        public decimal? FullReturn { get; set; }

        /// <summary>
        /// The wire name is "cashOutStatus", while the property is named Status.
        /// </summary>
        [DataMember(Name = "cashOutStatus")]
        public string Status { get; set; }
    }
}
