/*
 * Presents a round robin bet in My Bets by specializing the parlay view model. It replaces the
 * label with one based on the number of outcomes and drops the parlay top description. Its
 * expanded sections are numbered rather than connected, and it skips the cash-out view model. For
 * open, won and lost bets, the highlight label shows settled combinations against total
 * combinations. For won and lost bets, the highlight colour comes from an app resource. When the
 * light-mode feature is on, the instance listens for ColorChange messages and re-reads that
 * colour.
 */
using System;
using Xamarin.Forms;
using ALVITIA.Native.Interfaces;
using ALVITIA.Betting.Models;
using ALVITIA.Native;
using ALVITIA.Betting.Misc;
using ALVITIA.Wallets.WalletSDK.Interfaces;
using ALVITIA.Wallets.WalletSDK.ViewModels;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Inf.Native.ServiceLocator;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Betting.Utilities;
using ALVITIA.Betting.Api.Wager.Contracts;
using ALVITIA.Betting.Api.Wager;
using ALVITIA.Betting.Api.Bookie;
using ALVITIA.Betting.Api;
using ALVITIA.Betting.ViewModels;
using ALVITIA.Inf.Native.Utilities;

namespace ALVITIA.Betting.ViewModels
{
    public class RoundRobinBetViewModel : ParlayBetViewModel
    {
        public RoundRobinBetViewModel(RoundRobinBetModel betModel,
                                     CashOutInformation cashOutInformation,
                                     EventHandler<string> expandBet,
                                     OddsType currentOddsType,
                                     IBookieApiClient bookieApiClient,
                                     IWagerApiClient wagerApiClient,
                                     IBettingPermissionsModule bettingPermissionsModule,
                                     IXamarinTracker xamarinTracker,
                                     INotEnoughFundsHelper notEnoughFundsHelper)
                : base(betModel,
                       cashOutInformation,
                       expandBet,
                       currentOddsType,
                       bookieApiClient,
                       wagerApiClient,
                       bettingPermissionsModule,
                       xamarinTracker,
                       notEnoughFundsHelper)
        {
            // Clearing any earlier ColorChange subscription for this instance first means at most
            // one handler is registered.
            SafeMessagingCenter.Unsubscribe<object>(this, "ColorChange");
            // A missing app instance is treated the same as the feature being off.
            if (BettingApp.Instance?.IsLightModeFeatureEnabled() ?? false)
            {
                // Reapplies the status-based highlight colour when the colour scheme changes; this
                // handler is only registered while the light-mode feature is on.
                SafeMessagingCenter.Subscribe<object>(this, "ColorChange", (obj) =>
                {
                    // This goes back through the override, so only won or lost bets take the
                    // resource colour. Other statuses defer to the base logic.
                    SetPrimaryHighlightColor();
                });
            }
        }

        protected override void SetPrimaryLabel()
        {
            // Counts BetOutcomes directly instead of the parlay pick text, so the label shows the
            // number of legs.
            PrimaryLabel = string.Format(Strings.RRBVM_RoundRobinLabel, BetModel.BetOutcomes.Count);
        }

        /// <summary>
        /// Overriding this means the parlay constructor's call sets no top description for round
        /// robin bets.
        /// </summary>
        protected override void SetTopDescriptionViewModel(OddsType currentOddsType)
        {
            // Intentionally left blank
        }

        protected override void SetAreExpandedSectionsConnected()
        {
            AreExpandedSectionsConnected = false;
        }

        protected override void SetAreExpandedSectionsNumbered()
        {
            // Numbering lets each expanded leg be told apart when legs are shown as separate,
            // unconnected sections.
            AreExpandedSectionsNumbered = true;
        }

        protected override void SetPrimaryHighlightLabel()
        {
            var roundRobinBetModel = (BetModel as RoundRobinBetModel);
            // Example: an open round robin with 10 combinations, 3 of them settled, passes 3 and
            // 10 to the format string. Any status other than open, lost or won uses the base
            // label.
            if (roundRobinBetModel.StatusModel == BetStatusModels.Open ||
                roundRobinBetModel.StatusModel == BetStatusModels.Lost ||
                roundRobinBetModel.StatusModel == BetStatusModels.Won)
            {
                // The `as` cast relies on BetModel being a RoundRobinBetModel; otherwise
                // roundRobinBetModel is null and the status check above throws.
                PrimaryHighlightLabel = string.Format(Strings.RRBVM_SettledCombinationsLabel, roundRobinBetModel.NumSettledCombinations, roundRobinBetModel.NumCombinations);
            }
            else
            {
                base.SetPrimaryHighlightLabel();
            }
        }

        protected override void SetPrimaryHighlightColor()
        {
            var roundRobinBetModel = (BetModel as RoundRobinBetModel);
            // Open is not in this list, so open bets keep the base colour even though their label
            // is overridden above.
            if (roundRobinBetModel.StatusModel == BetStatusModels.Lost ||
                roundRobinBetModel.StatusModel == BetStatusModels.Won)
            {
                PrimaryHighlightColor = GetPrimaryHighlightColor();
            }
            else
            {
                base.SetPrimaryHighlightColor();
            }
        }


        /// <summary>
        /// Leaving this empty means no cash-out view model is created for these bets.
        /// </summary>
        protected override void SetCashoutViewModel(IBookieApiClient bookieApiClient,
                                                    IWagerApiClient wagerApiClient,
                                                    IBettingPermissionsModule bettingPermissionsModule,
                                                    IXamarinTracker xamarinTracker,
                                                    INotEnoughFundsHelper notEnoughFundsHelper)
        {
            // Leaving this intentionally blank. Round Robin bets cannot be cashed out
        }

        public static Color GetPrimaryHighlightColor()
        {
            // Looked up on every call, so after a colour scheme change it returns the current
            // resource value. It throws if the key is missing from the application resources.
            return (Color)Application.Current.Resources["MYBETS_CELL_PRIMARY_TXT"];
        }
    }
}
