/*
 * Data contract for an unrestricted free-credit amount with its currency code, both public fields
 * that DataMember serializes like properties.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Casino.Api.Clients.Wiseau.Contracts.Queries
{
    [DataContract]
    public class UnrestrictedFreeCreditBalance
    {
        [DataMember(Name = "Amount")]
        public decimal Amount;

        [DataMember(Name = "CurrencyCode")]
        public string CurrencyCode;
    }
}
