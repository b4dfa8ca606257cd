/*
 * Provides the My Bets model and view model for a bet shown in an error state. ErrorBetModel gives
 * its base a fresh PlacedBetModel that copies only the display bet id and the slip bet container
 * view model from the given bet, with an empty outcome list. ErrorBetViewModel overrides the base
 * label hooks so the card shows fixed error strings and a receipt line when a receipt id exists.
 * It also clears the secondary, top description, highlight and reward labels and hides the expand
 * arrow.
 */
using ALVITIA.Betting.Api.Bookie;
using ALVITIA.Betting.Models;
using System.Collections.Generic;

namespace ALVITIA.Betting.ViewModels.MyBets
{
    public class ErrorBetModel : BetModel
    {
        /// <summary>
        /// The static helper runs before the base constructor, so the base only ever sees the
        /// stripped copy and never the bet that was passed in.
        /// </summary>
        public ErrorBetModel(PlacedBetModel placedBet) : base(CreateErrorBet(placedBet), null)
        {
        }

        /// <summary>
        /// Any field not copied here keeps the value a new PlacedBet and PlacedBetModel start with.
        /// </summary>
        private static PlacedBetModel CreateErrorBet(PlacedBetModel placedBet)
        {
            // need to create a new object to prevent caching the placed bet and re-using it for another bet
            // also need to transfer the slipbeviewmodel which is used for updating the bet in a placed bets event
            return new PlacedBetModel(new PlacedBet(), placedBet.SlipBetContainerViewModel)
            {
                DisplayBetId = placedBet.DisplayBetId,
                BetOutcomes = new List<BetOutcomeModel>()
            };

        }
    }

    public class ErrorBetViewModel : BetViewModel
    {
        /// <summary>
        /// The base takes the cash-out information before the expand handler, which is the reverse
        /// of this constructor's own parameter order.
        /// </summary>
        public ErrorBetViewModel(BetModel betModel,
                                 System.EventHandler<string> expandBet,
                                 Api.Wager.Contracts.CashOutInformation casoutInformation,
                                 Api.Bookie.IBookieApiClient bookieApiClient,
                                 Api.Wager.IWagerApiClient wagerApiClient,
                                 IBettingPermissionsModule bettingPermissionsModule,
                                 Native.Interfaces.IXamarinTracker xamarinTracker,
                                 Wallets.WalletSDK.Interfaces.INotEnoughFundsHelper notEnoughFundsHelper)
                                 : base(betModel, casoutInformation, expandBet, bookieApiClient, wagerApiClient, bettingPermissionsModule, xamarinTracker, notEnoughFundsHelper)
        {

        }

        protected override void SetPrimaryLabel()
        {
            PrimaryLabel = Strings.BetHistoryErrorPrimaryLabel;
        }

        protected override void SetAlternateSecondaryLabel()
        {
            AlternateSecondaryLabel = Strings.BetHistoryErrorAlternateSecondaryLabel;
            LeftTopErrorLabel = Strings.BetHistoryErrorLeftTopErrorLabel;
        }

        protected override void SetBottomDescriptionLabel()
        {
            try
            {
                // When a receipt id exists, the line is the error receipt prefix followed directly
                // by the id, with no separator added here. A null id leaves the description null.
                BottomDescriptionLabel = BetModel.ReceiptId != null ? Strings.BetHistoryErrorReceiptId + BetModel.ReceiptId : null;
            }
            catch (System.Exception)
            {
                // An exception thrown while building the receipt line is caught, so label setup
                // continues.
                BottomDecorationLabel = null;
            }
        }

        protected override void SetSecondaryLabel()
        {
            SecondaryLabel = null;
        }

        protected override void SetTopDescriptionLabel()
        {
            LeftTopDescriptionLabel = null;
        }

        protected override void SetRewardViews()
        {
            // Clearing these labels and hiding the expand arrow leaves the error card without
            // reward details and without an expand control.
            BottomAccentLabel = null;
            BottomDecorationLabel = null;
            ShouldShowExpandArrow = false;
        }

        protected override void SetPrimaryHighlightLabel()
        {
            PrimaryHighlightLabel = null;
        }
    }
}
