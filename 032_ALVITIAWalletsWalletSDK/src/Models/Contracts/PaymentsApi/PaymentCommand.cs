/*
 * Request body for a payment: user key, reason, amount and currency; an optional wallet amount,
 * wallet currency and exchange rate id; a profile string; potential bonus offers; and a redirect
 * option. QuickStoredCreditCardPaymentCommandV2 extends it with stored card fields.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ALVITIA.Wallets.WalletSDK.Models.Contracts.PaymentsApi
{
    public class PaymentCommand
    {
        public string UserKey { get; set; }
        public string PaymentReason { get; set; }
        public decimal PaymentAmount { get; set; }
        public string PaymentCurrencyCode { get; set; }
        public decimal? WalletAmount { get; set; }
        public string WalletCurrencyCode { get; set; }
        public int? ExchangeRateId { get; set; }
        public string ThreatMetrixProfile { get; set; }
        public List<PotentialBonusOffer> PotentialBonusOffers { get; set; }
        public RedirectOption RedirectOption { get; set; }
    }
}
