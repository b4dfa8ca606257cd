// Wallet endpoints of the backend stand-in: the payments API's quick deposit calls
// (payments/v2/users/USERKEY/quickPaymentOptions and .../quickStoredCardPayment), answered from a
// store of seeded users, each with a wallet balance and one stored card, in the shapes of the
// wallet SDK's QuickPaymentOptionsResponseV2 and PaymentResponse. Nothing is paid for real: a
// deposit only raises the stored balance.
using System;
using System.Collections.Generic;

namespace ALVITIA.Backend
{
    public partial class BackendServer
    {
        public sealed class WalletUser
        {
            public string CurrencyCode = "USD";
            public decimal Balance;
            public string CardToken;
            public string CardType = "Visa";
            public string CardLastDigits;
            public string Cvv;
        }

        /// <summary>User key -> wallet and stored card.</summary>
        public Dictionary<string, WalletUser> WalletUsers { get; } = new Dictionary<string, WalletUser>
        {
            ["uk-1001"] = new WalletUser { Balance = 5m, CardToken = "card-tok-1", CardLastDigits = "4242", Cvv = "123" },
        };

        /// <summary>Deposit amounts offered; the second is the default.</summary>
        public List<decimal> DepositOptions { get; } = new List<decimal> { 25m, 50m, 100m };

        public decimal DepositMinimum = 10m;
        public decimal DepositMaximum = 2500m;

        /// <summary>Deposits above this amount need the card's CVV.</summary>
        public decimal CvvThreshold = 0m;

        private static object PaymentError(string code, string message) => new
        {
            ErrorStatus = new { Code = code, DeveloperMessage = message },
        };

        [Routes]
        private void WalletRoutes()
        {
            Map("GET", "/payments/v2/users/(?<user>[^/]+)/quickPaymentOptions", req =>
            {
                if (!WalletUsers.TryGetValue(req["user"], out var user))
                    return BackendResponse.Ok(PaymentError("PMT-404", "unknown user"));

                var options = new List<object>();
                for (var i = 0; i < DepositOptions.Count; i++)
                    options.Add(new { Amount = DepositOptions[i], IsDefault = i == 1 });

                return BackendResponse.Ok(new
                {
                    ErrorStatus = new { Code = "PMT-200" },
                    PaymentOptions = new[]
                    {
                        new
                        {
                            PaymentReason = "Deposit",
                            PaymentCurrencyCode = user.CurrencyCode,
                            WalletInfo = new { user.CurrencyCode, TotalBalance = user.Balance },
                            AllowedInstrumentTypes = new[] { "Visa", "Mastercard", "Discover", "AmericanExpress" },
                            PaymentAmountMinimum = DepositMinimum,
                            PaymentAmountMaximum = DepositMaximum,
                            OptionInformation = new { DepositOptions = options },
                            PaymentTypeConfigurations = new[]
                            {
                                new
                                {
                                    PaymentType = user.CardType,
                                    ClientConfiguration = new { AdditionalVerificationThresholdAmount = CvvThreshold, AdditionalVerificationThresholdCurrencyCode = user.CurrencyCode },
                                },
                            },
                            ExchangeRate = new { ExchangeRateId = 1, ExchangeRateValue = 1m },
                        },
                    },
                    StoredPaymentInstruments = user.CardToken == null
                        ? new object[0]
                        : new object[]
                        {
                            new
                            {
                                PaymentInstrumentToken = user.CardToken,
                                DisplayName = user.CardLastDigits,
                                PaymentType = user.CardType,
                                AllowedPaymentReasons = new[] { "Deposit" },
                            },
                        },
                });
            });

            Map("POST", "/payments/v2/users/(?<user>[^/]+)/quickStoredCardPayment", req =>
            {
                var payment = req.JsonObject();
                if (!WalletUsers.TryGetValue(req["user"], out var user))
                    return BackendResponse.Ok(PaymentError("PMT-404", "unknown user"));
                if ((string)payment["PaymentInstrumentToken"] != user.CardToken || user.CardToken == null)
                    return BackendResponse.Ok(PaymentError("PMT-402", "unknown payment instrument"));

                var amount = (decimal)payment["PaymentAmount"];
                if (amount < DepositMinimum || amount > DepositMaximum)
                    return BackendResponse.Ok(PaymentError("PMT-422", "amount out of range"));
                if (amount > CvvThreshold && (string)payment["CVV"] != user.Cvv)
                    return BackendResponse.Ok(PaymentError("PMT-401", "CVV check failed"));

                user.Balance += amount;
                if (_nativeUsersByKey.TryGetValue(req["user"], out var native))
                    native.AccountBalance = user.Balance;
                return BackendResponse.Ok(new
                {
                    PaymentReason = (string)payment["PaymentReason"],
                    PaymentAmount = amount,
                    PaymentCurrencyCode = (string)payment["PaymentCurrencyCode"],
                    WalletAmount = amount,
                    WalletCurrencyCode = user.CurrencyCode,
                    PaymentToken = Guid.NewGuid().ToString("N"),
                    PaymentStatus = "Completed",
                    IsFirstTimeDeposit = false,
                });
            });
        }
    }
}
