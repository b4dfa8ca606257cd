/*
 * Data contract pairing a decimal amount with a currency code, bound to wire field names by
 * DataMember.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Casino.Api.Clients.Wiseau.Contracts.Queries
{
    [DataContract]
    public class BalanceModel
    {
        [DataMember(Name = "Amount")]
        public decimal Amount { get; set; }

        [DataMember(Name = "CurrencyCode")]
        public string CurrencyCode { get; set; }
    }
}
