/*
 * Builds a profile snapshot from a user info response and a login status, copying identity fields
 * directly and choosing balances from the account whose currency code matches the active product
 * currency, with USD when that key is null. Points come from an account with code XPP. Balances
 * live in nullable private fields and are read through the Optional properties; cash is derived as
 * product minus promotional minus locked. Without a successful login or without any accounts, the
 * balances are set to zero instead.
 */
using ALVITIA.Native.Api.Dashes;
using ALVITIA.Gaming.ProductConfig;
using System;

namespace ALVITIA.Native.Models
{
    public class UserProfileModel
    {
        /// <summary>
        /// These stay null if the login succeeded but no account matches the active currency, and
        /// the derived totals are then null as well.
        /// </summary>
        private readonly decimal? _productBal;
        private readonly decimal? _cashBal;
        private readonly decimal? _promoBal;
        private readonly decimal? _importableBal;
        private readonly decimal? _lockedBal;

        public UserProfileModel()
        {
        }

        public UserProfileModel(UserInfoResponse userInfo, UserProfileStatus status)
        {
            // A null response is replaced by an empty one so the property reads below have an
            // object to read from.
            if (userInfo == null)
            {
                userInfo = new UserInfoResponse();
            }
            UserProfileStatus = status;
            UserId = userInfo.UserId;
            Username = userInfo.Username;
            DisplayName = userInfo.DisplayName;
            UserKey = userInfo.UserKey;
            PendingBonus = userInfo.PendingBonus;
            EmailAddress = userInfo.EmailAddress;
            IsFirstTimeDepositor = userInfo.IsFirstTimeDepositor;
            CanDeposit = userInfo.CanDeposit;
            LocaleId = userInfo.LocaleId;
            IsIdentityVerified = userInfo.IsIdentityVerified;
            // When no avatar URL is given, the literal "Account" is stored instead.
            AvatarUrl = userInfo.AvatarUrl ?? "Account";
            NotificationCount = userInfo.NotificationCount;

            if (userInfo?.Accounts != null && userInfo?.Accounts.Count > 0 && UserProfileStatus == UserProfileStatus.LoggedInSuccess)
            {
                // Example: with active code EUR and accounts in EUR and XPP, balances come from
                // the EUR account and points from the XPP one.
                var localCode = ProductConfigurationModule.ActiveCurrencyCode.Key ?? "USD";
                foreach (var a in userInfo.Accounts)
                {
                    // Each match overwrites the fields, so if several accounts share the active
                    // currency, the last one in the list wins.
                    if (localCode.Equals(a.CurrencyCode))
                    {
                        _productBal = a.ProductBalance;
                        _promoBal = a.PromotionalAmount;
                        _lockedBal = a.LockedFundsBalance;
                        // Example: product 100, promotional 20 and locked 5 give a cash balance of
                        // 75; a null in any operand makes the result null.
                        _cashBal = (_productBal - _promoBal) - _lockedBal;
                        _importableBal = a.ImportableBalance;
                    }
                    else if (a.CurrencyCode.Equals("XPP"))
                    {
                        FrequentPlayerPoints = a.ProductBalance;
                    }
                }
            }
            else
            {
                // The locked balance is not assigned on this path and stays null.
                _productBal = 0;
                _promoBal = 0;
                _cashBal = 0;
                _importableBal = 0;
                SportsbookBalanceOptional = 0;
            }

            // Lifted decimal addition: product 100 plus importable 30 gives 130, or null if either
            // operand is null.
            TotalBalanceOptional = _productBal + _importableBal;
            // This runs after both branches, so the sportsbook balance always equals the product
            // balance, which also replaces the zero set in the else branch.
            SportsbookBalanceOptional = _productBal;
        }

        public int UserId { get; set; }
        public string Username { get; set; }
        public string DisplayName { get; }
        public string UserKey { get; set; }
        public decimal? TotalBalanceOptional { get; }
        public decimal? SportsbookBalanceOptional { get; }
        public decimal? ImportableBalanceOptional => _importableBal;
        public decimal? CashBalanceOptional => _cashBal;
        public decimal? XdkBalanceOptional => _promoBal;
        public decimal? LockedBalanceOptional => _lockedBal;
        public decimal FrequentPlayerPoints { get; }
        public decimal PendingBonus { get; }
        public string EmailAddress { get; set; }
        public bool IsFirstTimeDepositor { get; }
        public bool CanDeposit { get; }
        public int LocaleId { get; }
        public bool IsIdentityVerified { get; }
        public string AvatarUrl { get; set; }
        public int NotificationCount { get; }
        public UserProfileStatus UserProfileStatus { get; set; }
    }
}
