/*
 * Presents a single bet in My Bets on top of the shared BetViewModel. The constructor only passes
 * its dependencies through and takes no odds type, unlike the parlay view model. The overrides
 * take the primary label from the model's outcome label and the alternate secondary label from its
 * offer label in upper case. Both read BetModel through an `as` cast to SingleBetModel.
 */
using System;
using Xamarin.Forms;
using ALVITIA.Native.Interfaces;
using ALVITIA.Betting.Models;
using ALVITIA.Inf.Native.ServiceLocator;
using ALVITIA.Betting.Utilities;
using ALVITIA.Betting.Misc;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Betting.Api.Wager.Contracts;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Native;
using ALVITIA.Betting.ViewModels;
using ALVITIA.Wallets.WalletSDK.Interfaces;
using ALVITIA.Wallets.WalletSDK.ViewModels;
using ALVITIA.Betting.Api.Wager;
using ALVITIA.Betting.Api.Bookie;
using ALVITIA.Betting.Api;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Utilities;

namespace ALVITIA.Betting.ViewModels
{
    public class SingleBetViewModel : BetViewModel
    {
        public SingleBetViewModel(SingleBetModel betModel,
                                  CashOutInformation cashOutInformation,
                                  EventHandler<string> expandBet,
                                  IBookieApiClient bookieApiClient,
                                  IWagerApiClient wagerApiClient,
                                  IBettingPermissionsModule bettingPermissionsModule,
                                  IXamarinTracker xamarinTracker,
                                  INotEnoughFundsHelper notEnoughFundsHelper)
                : base(betModel,
                       cashOutInformation,
                       expandBet,
                       bookieApiClient,
                       wagerApiClient,
                       bettingPermissionsModule,
                       xamarinTracker,
                       notEnoughFundsHelper)
        {
        }

        protected override void SetPrimaryLabel()
        {
            // If BetModel is not a SingleBetModel, the `as` cast yields null and this access
            // throws.
            PrimaryLabel = (BetModel as SingleBetModel).OutcomeLabel;
        }

        protected override void SetAlternateSecondaryLabel()
        {
            // A missing offer label stays null instead of throwing, because of the
            // null-conditional operator. ToUpper uses the current culture's casing rules.
            AlternateSecondaryLabel = (BetModel as SingleBetModel).OfferLabel?.ToUpper();
        }
    }
}
