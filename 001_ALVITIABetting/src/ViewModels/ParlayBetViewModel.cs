/*
 * Presents a parlay bet in My Bets on top of the shared BetViewModel. It supplies a primary label
 * built from the pick count, a secondary label from the model's outcome labels, and a top
 * description for the expanded section. It also marks the expanded sections as visually connected.
 * The top description is built through a virtual method called from this constructor after the
 * base constructor, so subclasses can replace or suppress it. The overrides read BetModel through
 * an `as` cast to ParlayBetModel and expect that type.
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

namespace ALVITIA.Betting.ViewModels
{
    public class ParlayBetViewModel : BetViewModel
    {
        public ParlayBetViewModel(ParlayBetModel betModel,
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
                       bookieApiClient,
                       wagerApiClient,
                       bettingPermissionsModule,
                       xamarinTracker,
                       notEnoughFundsHelper)
        {
            // This runs after the base constructor, so it sees BetModel already set. It is a
            // virtual call, so a subclass override runs here too.
            SetTopDescriptionViewModel(currentOddsType);
        }

        protected override void SetPrimaryLabel()
        {
            // The pick-count text is formatted first and then nested into the parlay label format
            // string.
            PrimaryLabel = string.Format(Strings.PBVM_ParlayLabel, GetNumPickText());
        }

        protected override void SetSecondaryLabel()
        {
            // If BetModel is not a ParlayBetModel, the `as` cast yields null and this property
            // access throws.
            SecondaryLabel = (BetModel as ParlayBetModel).OutcomeLabels;
        }

        protected string GetNumPickText()
        {
            // Shared by the primary label and the expanded-section header, so both show the same
            // pick count.
            return string.Format(Strings.PBVM_NumPickText, (BetModel as ParlayBetModel).NumPicks);
        }

        protected virtual void SetTopDescriptionViewModel(OddsType currentOddsType)
        {
            // The header reuses the pick-count text in a different format string. It also receives
            // the odds type the list was built with, so odds in the description follow the user's
            // chosen format.
            ExpandedSectionTopDescriptionViewModel = new BetCenterTopDescriptionViewModel(string.Format(Strings.PBVM_InnerParlayLabel, GetNumPickText()),
                                                                                          BetModel as ParlayBetModel,
                                                                                          currentOddsType);
        }

        protected override void SetAreExpandedSectionsConnected()
        {
            // Parlay legs are drawn as one connected group. The round robin subclass sets this
            // back to false.
            AreExpandedSectionsConnected = true;
        }
    }
}
