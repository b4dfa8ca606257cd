/*
 * One Payments API option for a given reason and currency: wallet information, allowed instrument
 * types, minimum and maximum payment amount, preset amount options, client configurations per
 * payment type, an exchange rate, and the bonus offers.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ALVITIA.Wallets.WalletSDK.Models.Contracts.PaymentsApi
{
    public class PaymentOptionV2
    {
        public string PaymentReason { get; set; }
        public string PaymentCurrencyCode { get; set; }
        public WalletInformation WalletInfo { get; set; }
        public List<string> AllowedInstrumentTypes { get; set; }
        public decimal PaymentAmountMinimum { get; set; }
        public decimal PaymentAmountMaximum { get; set; }
        public DepositAmountOptionInformation OptionInformation { get; set; }
        public List<PaymentTypeConfiguration> PaymentTypeConfigurations { get; set; }
        public ExchangeRateV2 ExchangeRate { get; set; }
        public List<BonusOfferV3> BonusOffers { get; set; }
    }
}
