/*
 * Abstract base for the view model of one bet card on the slip. It holds per-card state: the trash
 * and share commands, the slip id and order, the PBA insert, the min/max wager and max winnings
 * messages, and the SGP disclaimer flag. SetNewOffer takes a counter-offer, writes its odds and
 * lines into the card's nested selections according to the concrete subclass, and then into
 * SlipBetViewModel's odds, line and stake input. Several message texts pick between two string
 * resources depending on the new bet placement messaging flag. SetMinMaxWager, SetMaxWinnings and
 * TurnOnPbaMode read SlipBetViewModel.InputStake directly, so SlipBetViewModel must be assigned
 * before they are called.
 */
using ALVITIA.Betting.Api.Bookie;
using ALVITIA.Betting.Api.Bookie.Contracts;
using ALVITIA.Betting.Models;
using ALVITIA.Betting.Utilities;
using ALVITIA.Native.Utilities.Features;
using Xamarin.Forms;
using ALVITIA.Inf.Native.ViewModels;
using System.Collections.Generic;
using System.Linq;
using FendeFen.EventTracker.Xamarin.Constants;

namespace ALVITIA.Betting.ViewModels
{
    public abstract class SlipBetContainerViewModel : BaseViewModel
    {
        private Command _trashCommand;
        private Command _shareBetCommand;
        private bool _shouldShowBetshare;
        public NewOfferModel _newOffer;

        private bool _isInActionRequiredCard;
        private bool _showSGPDisclaimer;

        public virtual SlipBetViewModel SlipBetViewModel { get; set; }

        /// <summary>
        /// Resolved from the dependency locator on every read rather than cached.
        /// </summary>
        private IBettingFeatureManagerHelper _featureManagerHelper => BettingApp.Instance.DependencyLocator.Get<IBettingFeatureManagerHelper>();
        private ALVITIA.Ident.Native.Authentication.IAuthenticationModule _authenticationModule => BettingApp.Instance?.AuthenticationModule;

        public Command TrashCommand
        {
            get { return _trashCommand; }
            set { _trashCommand = value; OnPropertyChanged("TrashCommand"); }
        }

        public Command ShareBetCommand
        {
            get { return _shareBetCommand; }
            set { _shareBetCommand = value; OnPropertyChanged("ShareBetCommand"); }
        }

        public bool ShouldShowBetshare
        {
            // True only when all three hold: the social sharing flag is on, the user is logged in,
            // and the stored value is true. A change in login state or in the flag raises no
            // change notification by itself; only the setter does.
            get => _featureManagerHelper.IsSocialBetSharingEnabled() && _authenticationModule.IsLoggedIn && _shouldShowBetshare;
            set { _shouldShowBetshare = value; OnPropertyChanged(nameof(ShouldShowBetshare)); }
        }

        /// <summary>
        /// Stores the offer, which NewOffer exposes. The subclass selections are updated first,
        /// then the odds, line and stake of SlipBetViewModel. UpdateButton is invoked last, so the
        /// button reads values that have already been updated.
        /// </summary>
        public void SetNewOffer(NewOfferModel newOffer)
        {
            _newOffer = newOffer;

            // Captured before any update so that the new odds view model is built from the card's
            // current odds.
            var slipOdds = SlipBetViewModel?.SlipOdds;

            // Dispatches on the runtime subclass. Any other subclass skips straight to the
            // SlipBetViewModel updates below.
            switch (this)
            {
                case SlipParlayBetContainerViewModel parlayBetContainerViewModel:
                    {
                        foreach (var single in parlayBetContainerViewModel.SinglesInParlay)
                        {
                            if (single.SlipSingle.SelectedOutcomeModel.OutcomeId != null)
                            {
                                // Uses the indexer, so every non-null outcome id must be a key in
                                // SelectionsDictionary; a missing key throws KeyNotFoundException.
                                single.SlipOdds = newOffer.SelectionsDictionary[single.SlipSingle.SelectedOutcomeModel.OutcomeId].SlipOdds;
                            }
                        }
                        break;
                    }
                case SlipRoundRobinBetContainerViewModel roundRobinViewModel:
                    {
                        foreach (var single in roundRobinViewModel.SinglesInRoundRobin)
                        {
                            if (single.SlipSingle.SelectedOutcomeModel.OutcomeId != null)
                            {
                                single.SlipOdds = newOffer.SelectionsDictionary[single.SlipSingle.SelectedOutcomeModel.OutcomeId].SlipOdds;
                            }
                        }
                        break;
                    }
                case SlipSingleBetContainerViewModel singleBetContainerViewModel:
                    {
                        // Only SGP singles are touched here, and only the line of each pick
                        // changes. Picks whose SelectionId is not in the offer keep their current
                        // line, because TryGetValue is used instead of the indexer.
                        if (singleBetContainerViewModel.GetSlipSingle().IsSGP)
                        {
                            foreach (var singleModel in singleBetContainerViewModel.GetSlipSingle().SGPPicks)
                            {
                                if (newOffer.SelectionsDictionary.TryGetValue(
                                    singleModel.SelectionId,
                                    out var newSelection))
                                {
                                    singleModel.SlipLine = newSelection.SlipLine;
                                }
                            }
                        }

                        break;
                    }
            }

            // A null TrueOdds becomes 0 through GetValueOrDefault. The same value is also passed
            // to the stake input below.
            SlipBetViewModel?.UpdateSlipOdds(
                new NewOfferSlipOddsViewModel(
                    slipOdds,
                    newOffer.TrueOdds.GetValueOrDefault(),
                    newOffer.DisplayOdds,
                    slipOdds.UpdateButton));

            // Currently we're only expecting the line value to change in this offer.
            // This means the odds readout was already correct, and we just need to update the line value.
            SlipBetViewModel?.SlipLine?.UpdateChangedLine(newOffer.Line);

            SlipBetViewModel?.InputStake?.SetNewOfferDecimalOdds(newOffer.TrueOdds.GetValueOrDefault());

            slipOdds?.UpdateButton.Invoke();
        }

        public string BetslipId { get; set; }

        /// <summary>
        /// Used for making sure the slip order on the backend stays the same as the app.
        /// </summary>
        /// <value>The betslip order.</value>
        public long BetslipOrder { get; set; }

        /// <summary>
        /// Cards can be deleted unless this is set to false.
        /// </summary>
        private bool _canBeDeleted = true;

        public bool IsInActionRequiredCard
        {
            get
            {
                return _isInActionRequiredCard;
            }

            set
            {
                // The new value is stored before OnActionRequiredCard runs, so an override already
                // sees IsInActionRequiredCard as true. Setting it back to false does not turn the
                // SGP disclaimer on again.
                SetProperty(ref _isInActionRequiredCard, value);

                if (value)
                {
                    OnActionRequiredCard();
                }
            }
        }

        protected virtual void OnActionRequiredCard()
        {
            // Subclasses can override this to react differently when the card enters the
            // action-required state.
            ShowSGPDisclaimer = false;
        }

        public NewOfferModel NewOffer => _newOffer;

        public NegotiationFlow NegotiationFlow { get; set; }

        public PbaInsertViewModel PbaInsertViewModel { get; protected set; }

        /// <summary>
        /// These texts and flags have private setters that raise no notification. SetMinMaxWager
        /// and SetMaxWinnings call OnPropertyChanged() after changing them.
        /// </summary>
        public bool IsPbaInsertViewVisible { get; private set; }

        public string MinMaxWagerAmountText { get; private set; }

        public string MinMaxWagerLabel { get; private set; }

        public string PartialFreeBetAmountText { get; private set; }

        public bool CanBeDeleted
        {
            get { return _canBeDeleted; }

            set { SetProperty(ref _canBeDeleted, value); }
        }

        public string MinMaxWagerBottomText
        {
            get
            {
                if (!FeatureManager.IsNewBetPlacementMessagingEnabled())
                {
                    return Strings.BetErrorDesc_MaxWagerBottomText;
                }

                return Strings.BetErrorDesc_MaxWagerBottomText_Experiment;
            }
        }

        #region Public Methods

        public void SetMinMaxWager(decimal? minMaxWagerAmount, bool isMinMaxForBonusOffer, bool isMax = true, bool isEarlyWin = false)
        {
            // isEarlyWin only matters when isMinMaxForBonusOffer is true. For example, false and
            // true gives the plain bet word, while true and false gives the bonus word chosen by
            // the messaging flag.
            var wordUsedToReferToBonus = isMinMaxForBonusOffer ? isEarlyWin ? Strings.WordUsedToReferToEarlyWinBonus_Experiment : GetWordUsedToReferToBonus()  : Strings.WordUsedToReferToBet;
            // The format receives "max" or "minimum" as its first argument and the bet or bonus
            // word as its second. For example, isMax false with a bonus offer fills in "minimum"
            // and the bonus word.
            MinMaxWagerLabel = string.Format(GetBetErrorDescMinMaxWagerTopText(), (isMax ? "max" : "minimum"), wordUsedToReferToBonus);

            // We need to update the input stake wether the amount is null or not
            if (isMax)
            {
                SlipBetViewModel.InputStake.SetMaxStakeAsInput(minMaxWagerAmount);
            }
            else
            {
                SlipBetViewModel.InputStake.SetMinStakeAsInput(minMaxWagerAmount);
            }

            // However (for now), we don't want to show the max amount label if the amount is null.
            if (minMaxWagerAmount.HasValue && (isMax || minMaxWagerAmount != 0))
            {
                MinMaxWagerAmountText = CurrencyFormatter.Format(minMaxWagerAmount.Value);
            }

            OnPropertyChanged();
        }

        private string GetWordUsedToReferToBonus()
        {
            if (!FeatureManager.IsNewBetPlacementMessagingEnabled())
            {
                return Strings.WordUsedToReferToBonus;
            }

            return Strings.WordUsedToReferToBonus_Experiment;
        }

        private string GetBetErrorDescMinMaxWagerTopText()
        {
            if (!FeatureManager.IsNewBetPlacementMessagingEnabled())
            {
                return Strings.BetErrorDesc_MinMaxWagerTopText;
            }

            return Strings.BetErrorDesc_MinMaxWagerTopText_Experiment;
        }

        /// <summary>
        /// The label text shows the maximum winnings, but the stake input is set to
        /// preApprovedAmount instead.
        /// </summary>
        public void SetMaxWinnings(decimal maxWinningsAmount, decimal preApprovedAmount, bool isExtraWinnings)
        {
            var extraWinningsWord = isExtraWinnings ? Strings.BetErrorDesc_ExtraWinningsInsertText : GetExtraWinningsWord();
            // The word inserted into the label is the extra winnings text when isExtraWinnings is
            // true. Otherwise it is the payout word chosen by the messaging flag.
            MinMaxWagerLabel = string.Format(GetBetErrorDescMaxWinningsTopText(), extraWinningsWord);

            SlipBetViewModel.InputStake.SetMaxStakeAsInput(preApprovedAmount);

            MinMaxWagerAmountText = CurrencyFormatter.Format(maxWinningsAmount);
            OnPropertyChanged();
        }

        private string GetExtraWinningsWord()
        {
            if (!FeatureManager.IsNewBetPlacementMessagingEnabled())
            {
                return Strings.BetErrorDesc_PayoutInsertText;
            }

            return Strings.BetErrorDesc_PayoutInsertText_Experiment;
        }

        private string GetBetErrorDescMaxWinningsTopText()
        {
            if (!FeatureManager.IsNewBetPlacementMessagingEnabled())
            {
                return Strings.BetErrorDesc_MaxWinningsTopText;
            }

            return Strings.BetErrorDesc_MaxWinningsTopText_Experiment;
        }

        /// <summary>
        /// Only called from TurnOnPbaMode when a free bet is applied.
        /// </summary>
        private void SetPartialFreeBetMessage(decimal partialFreeBetAmount)
        {
            PartialFreeBetAmountText = CurrencyFormatter.Format(partialFreeBetAmount);
        }

        /// <summary>
        /// With a free bet applied, the PBA insert is hidden and preApprovedAmount is shown as the
        /// partial free bet amount. Otherwise the insert is made visible. Each call re-initializes
        /// tracking and replaces any earlier PbaInsertViewModel.
        /// </summary>
        public void TurnOnPbaMode(decimal preApprovedAmount, decimal notPreApprovedAmount, bool isFreeBetApplied, List<PbaOption> pbaOptions)
        {
            IsPbaInsertViewVisible = !isFreeBetApplied;

            if (isFreeBetApplied)
            {
                SetPartialFreeBetMessage(preApprovedAmount);
            }

            BettingApp.Instance.BetslipTrackingHelper.InitializePBAState(preApprovedAmount, notPreApprovedAmount);

            //as part of PBA revamp we have to save the state of PBA selections from stake input controls of the card
            PbaInsertViewModel = new PbaInsertViewModel(preApprovedAmount, notPreApprovedAmount, SlipBetViewModel.InputStake, pbaOptions);
        }

        /// <summary>
        /// Keeps the existing PbaInsertViewModel and only clears its selection. A later
        /// TurnOnPbaMode call replaces it.
        /// </summary>
        public void TurnOffPbaMode()
        {
            BettingApp.Instance.BetslipTrackingHelper.ResetPBATracking();
            IsPbaInsertViewVisible = false;
            if (PbaInsertViewModel != null)
            {
                PbaInsertViewModel.SelectedPbaOption = null;
            }
        }

        public void TurnOffMinMaxWager()
        {
            // Only the amount text is cleared. MinMaxWagerLabel keeps its last value.
            MinMaxWagerAmountText = null;
        }

        #endregion

        public bool ShowSGPDisclaimer
        {
            get
            {
                // Reads false whenever the card requires action, whatever value was stored. For
                // example, a stored true combined with an action-required card yields false.
                return this._showSGPDisclaimer && !this.IsInActionRequiredCard;
            }

            set
            {
                this.SetProperty(ref this._showSGPDisclaimer, value);
            }
        }
    }
}
