/*
 * Builds the fixed display text for one bet receipt, all in the constructor: the formatted wager,
 * the payout with an optional boost breakdown, the payout label, the transaction line and a
 * responsible gaming message split around a tappable link. Every property is get-only, so nothing
 * changes after construction. The responsible gaming part comes from the active product
 * configuration. When that configuration is null, the three text pieces are empty, the text is
 * hidden and the tap command stays null.
 */
using System;
using System.Linq;
using ALVITIA.Betting.Utilities;
using ALVITIA.Native.Interfaces;
using Xamarin.Forms;

namespace ALVITIA.Betting.ViewModels
{
    public class ReceiptTransactionInfoViewModel
    {
        public string TotalPayoutLabel { get; }
        public string WagerAmount { get; }
        public string TotalPayout { get; }
        public string UnboostedPayout { get; }
        public bool ShowBoostedPayout { get; }
        public string TransactionInfo { get; }
        public string RewardText { get; }

        public string ResponsibleGamingTextSubstring1 { get; }
        public string ResponsibleGamingTextLinkText { get; }
        public string ResponsibleGamingTextSubstring2 { get; }
        public Command ResponsibleGamingTapCommand { get; }
        public bool ShowResponsibleGamingText { get; }

        public ReceiptTransactionInfoViewModel(decimal wager, decimal totalPayout, string betPlacementDate, string betPlacementKey, string rewardText, decimal unboostedPayout, bool isProgressiveParlay)
        {
            RewardText = rewardText;
            WagerAmount = CurrencyFormatter.Format(wager, false);
            // A boost is shown only when an unboosted amount is given and it differs from the
            // total. For example, total 150 and unboosted 120 give a boost of 30, and TotalPayout
            // becomes a leading space, the formatted 150, then the formatted 30 with "Boost" in
            // parentheses.
            if (unboostedPayout != decimal.Zero && unboostedPayout != totalPayout)
            {
                ShowBoostedPayout = true;
                var boostedPayout = totalPayout - unboostedPayout;
                UnboostedPayout = CurrencyFormatter.Format(unboostedPayout, false);
                TotalPayout = $" {CurrencyFormatter.Format(totalPayout, false)} ({CurrencyFormatter.Format(boostedPayout, false)} Boost)";
            }
            else
            {
                TotalPayout = CurrencyFormatter.Format(totalPayout, false);
            }

            TotalPayoutLabel = isProgressiveParlay ? Strings.Receipt_TotalPayout_UpTo
                : Strings.Receipt_TotalPayout;

            // The receipt ID string is formatted first and then passed as the second argument of
            // the transaction info format.
            TransactionInfo = string.Format(Strings.ReceiptItem_TransactionInfo, betPlacementDate, string.Format(Strings.ReceiptItem_ReceiptID, betPlacementKey));

            if (Gaming.ProductConfig.ProductConfigurationModule.ActiveProductConfig == null)
            {
                ResponsibleGamingTextSubstring1 = ResponsibleGamingTextLinkText = ResponsibleGamingTextSubstring2 = "";
                ShowResponsibleGamingText = false;
                return;
            }

            // The configured message splits around "{0}", where the link text goes.
            // Empty pieces are kept, so a message that starts with "{0}" leaves Substring1 empty
            // and its trailing text goes into Substring2.
            var substrings = Gaming.ProductConfig.ProductConfigurationModule.ActiveProductConfig.RgBetReceiptMessaging?.Split(new[] { "{0}" }, StringSplitOptions.None) ?? new string[0];

            // ElementAtOrDefault gives null past the end of the array, which becomes "". A message
            // with no "{0}" puts all its text in Substring1 and leaves Substring2 empty, and any
            // text after a second "{0}" is not used.
            ResponsibleGamingTextSubstring1 = substrings.ElementAtOrDefault(0) ?? "";
            ResponsibleGamingTextLinkText = Gaming.ProductConfig.ProductConfigurationModule.ActiveProductConfig.RgBetReceiptMessagingLinkText ?? "";
            ResponsibleGamingTextSubstring2 = substrings.ElementAtOrDefault(1) ?? "";

            // The command is created only for a non-empty link; otherwise
            // ResponsibleGamingTapCommand stays null.
            if (!string.IsNullOrEmpty(Gaming.ProductConfig.ProductConfigurationModule.ActiveProductConfig.RgBetReceiptMessagingLink))
            {
                ResponsibleGamingTapCommand = new Command(() =>
                    {
                        var gamingNavigationContext = BettingApp.Instance.DependencyLocator.Get<IGamingNavigationContext>();
                        // The link is read again from the active configuration at tap time, and
                        // nothing happens if no navigation context is registered.
                        gamingNavigationContext?.OpenUniversalLink(Gaming.ProductConfig.ProductConfigurationModule.ActiveProductConfig.RgBetReceiptMessagingLink, true, "");
                    });
            }

            // Visibility comes straight from the configuration, whether or not the message pieces
            // are empty.
            ShowResponsibleGamingText = Gaming.ProductConfig.ProductConfigurationModule.ActiveProductConfig.ShowResponsibleGamingOnBetReceipt;
        }
    }
}
