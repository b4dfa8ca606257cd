/*
 * Shows a placed same-game parlay in My Bets as one bet card. The constructor lets the base set up
 * first, then builds the expanded section's top description from the pick count and the current
 * odds type, and marks the card as a same-game parlay. The label methods read BetModel as a
 * SameGameParlayBetModel. The constructor only accepts that type, so the casts have a matching
 * model.
 */
namespace ALVITIA.Betting.ViewModels.MyBets
{
    using System;

    using ALVITIA.Betting;
    using ALVITIA.Betting.Api.Bookie;
    using ALVITIA.Betting.Api.Wager;
    using ALVITIA.Betting.Api.Wager.Contracts;
    using ALVITIA.Betting.Misc;
    using ALVITIA.Betting.Models;
    using ALVITIA.Native.Interfaces;
    using ALVITIA.Wallets.WalletSDK.Interfaces;

    public class SameGameParlayBetViewModel : BetViewModel
    {
        public SameGameParlayBetViewModel(SameGameParlayBetModel betModel, 
                                          CashOutInformation cashOutInformation, 
                                          EventHandler<string> expandBet,
                                          OddsType currentOddsType,
                                          IBookieApiClient bookieApiClient,
                                          IWagerApiClient wagerApiClient,
                                          IBettingPermissionsModule bettingPermissionsModule,
                                          IXamarinTracker xamarinTracker,
                                          INotEnoughFundsHelper notEnoughFundsHelper)
                                          : base(betModel, cashOutInformation, expandBet, bookieApiClient, wagerApiClient, bettingPermissionsModule, xamarinTracker, notEnoughFundsHelper)
        
        {
            // The base constructor has finished before this line runs, so any base setup that runs
            // first does not see this top description view model yet.
            SetTopDescriptionViewModel(currentOddsType);
            IsSGP = true;
        }

        protected override void SetPrimaryLabel()
        {
            // The heading is the formatted pick count, the same text the inner parlay label below
            // embeds.
            PrimaryLabel = GetNumPickText();
        }

        protected override void SetSecondaryLabel()
        {
            SecondaryLabel = (BetModel as SameGameParlayBetModel).OutcomeLabels;
        }

        protected string GetNumPickText()
        {
            // The NumPicks value of the model is formatted into the pick-count string. For
            // example, with NumPicks 3 the string receives 3.
            return string.Format(Strings.SGPBVM_NumPickLabel, (BetModel as SameGameParlayBetModel).NumPicks);
        }

        /// <summary>
        /// This method is virtual and is called from this constructor. An override in a subclass
        /// therefore runs before that subclass's own constructor body, and its fields are not yet
        /// set.
        /// </summary>
        protected virtual void SetTopDescriptionViewModel(OddsType currentOddsType)
        {
            // The inner parlay label nests the pick-count text inside a second format string, so
            // both strings shape the final wording.
            ExpandedSectionTopDescriptionViewModel = new BetCenterTopDescriptionViewModel(string.Format(Strings.SGPBVM_InnerParlayLabel, GetNumPickText()), BetModel as SameGameParlayBetModel, currentOddsType);
        }

        protected override void SetAreExpandedSectionsConnected()
        {
            AreExpandedSectionsConnected = true;
        }
    }
}
