/*
 * Represents one account's balances for a single currency code. Each balance kind is a separate
 * non-nullable decimal that reads as 0 when its key is absent.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Native.Api.Encore.Contracts
{
    [DataContract]
    public class WalletAccount
    {
        [DataMember(Name = "currencyCode")]
        public string CurrencyCode { get; set; }

        [DataMember(Name = "balance")]
        public decimal Balance { get; set; }

        [DataMember(Name = "productBalance")]
        public decimal ProductBalance { get; set; }

        [DataMember(Name = "importableBalance")]
        public decimal ImportableBalance { get; set; }

        [DataMember(Name = "promotionalAmount")]
        public decimal PromotionalAmount { get; set; }

        [DataMember(Name = "lockedFundsBalance")]
        public decimal LockedFundsBalance { get; set; }
    }
}
