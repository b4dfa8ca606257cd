/*
 * Builds the display state for one placed bet: its labels, status highlight, stake and payout
 * text, boost views and cash-out view model. The constructor sets up the expand toggle and the
 * fixed footer labels. It then runs UpdateModel once without change notification, and after that
 * builds the cashout view model from the model and cash-out data UpdateModel stored. UpdateModel
 * reruns the virtual Set hooks in a fixed order, so subclasses that override them see BetModel and
 * CashOutInformation already assigned. The boost path picks a theme, the percentage shown and a
 * disclaimer from the bet status and the kind of bet.
 */
using System;
using ALVITIA.Betting.Api.Bookie;
using ALVITIA.Betting.Api.Wager;
using ALVITIA.Betting.Api.Wager.Contracts;
using ALVITIA.Betting.Models;
using System.Linq;
using ALVITIA.Betting.Utilities;
using ALVITIA.Inf.Native.Helpers;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Interfaces;
using ALVITIA.Wallets.WalletSDK.Interfaces;
using Xamarin.Forms;

namespace ALVITIA.Betting.ViewModels
{
    /// <summary>
    /// Abstract base for bet cards. The empty virtual hooks below leave labels unset unless a
    /// subclass overrides them.
    /// </summary>
    public abstract class BetViewModel : BaseViewModel
    {
        private IGamingNavigationContext _gamingNavigationContext;

        private string _primaryHighlightLabel;
        private bool _shouldShowExpandArrow = true;
        private Color _primaryHighlightColor;
        private bool _isExpanded;
        private string _boostVoidedOrCashedOutDisclaimerText;
        private Color _boostVoidedOrCashedOutDisclaimerTextColor;
        public BetModel BetModel { get; protected set; }
        public string PrimaryLabel { get; protected set; }
        public BetCenterTopDescriptionViewModel ExpandedSectionTopDescriptionViewModel { get; protected set; }
        public string ExpandedSectionBottomDescriptionLabel { get; protected set; }
        public string SecondaryLabel { get; protected set; }
        public string BottomAccentLabel { get; protected set; }
        public string BottomDecorationLabel { get; protected set; }
        public string AlternateSecondaryLabel { get; protected set; }
        public bool AreExpandedSectionsConnected { get; protected set; }
        public bool AreExpandedSectionsNumbered { get; protected set; }

        public string PrimaryHighlightLabel {
            get { return _primaryHighlightLabel; } 
            protected set { SetProperty(field: ref _primaryHighlightLabel, newValue: value); }
        }

        public Color PrimaryHighlightColor
        {
            get { return _primaryHighlightColor; }
            protected set { SetProperty(field: ref _primaryHighlightColor, newValue: value);}
        }

        public string LeftTopDescriptionLabel { get; protected set; }
        public string CenterStrikethroughTopDescriptionLabel { get; protected set; }
        public string RightTopDescriptionLabel { get; protected set; }
        public string BottomDescriptionLabel { get; protected set; }
        public string RightBottomDescriptionLabel { get; protected set; }
        public string LeftTopErrorLabel { get; protected set; }
        public FontAttributes RightBottomDescriptionFontAttributes { get; protected set; }
        public Command ToggleExpandCommand { get; protected set; }
        public CashOutInformation CashOutInformation { get; protected set; }
        public CashoutViewModel CashoutViewModel { get; protected set; }

        public bool IsSGP { get; protected set; }

        public bool ShouldShowExpandArrow
        {
            get { return _shouldShowExpandArrow; }
            set { SetProperty(field: ref _shouldShowExpandArrow, newValue: value); }
        }

        /// <summary>
        /// Debounce flag for ToggleExpandCommand. It is cleared on a tap and restored by a one-shot
        /// timer.
        /// </summary>
        private bool _expandEnabled = true;

        public bool IsExpanded
        {
            get
            {
                return _isExpanded;
            }
            set
            {
                // ExpansionHintText is computed from IsExpanded, so a change to IsExpanded must
                // also notify that property, or bound views keep the old hint.
                SetProperty(field: ref _isExpanded, newValue: value, propertyName: nameof(IsExpanded),
                            onChanged: () =>
                            {
                                OnPropertyChanged(propertyName: nameof(ExpansionHintText));
                            });
            }
        }

        public string BoostVoidedOrCashedOutDisclaimerText
        {
            get { return _boostVoidedOrCashedOutDisclaimerText; }
            set { SetProperty(field: ref _boostVoidedOrCashedOutDisclaimerText, newValue: value); }
        }

        public Color BoostVoidedOrCashedOutDisclaimerTextColor
        {
            get { return _boostVoidedOrCashedOutDisclaimerTextColor; }
            set { SetProperty(field: ref _boostVoidedOrCashedOutDisclaimerTextColor, newValue: value); }
        }

        public string ExpansionHintText
        {
            get
            {
                if (IsExpanded)
                {
                    return "Collapses Bet Details";
                }
                return "Expands Bet Details";
            }
        }

        public BetBoostPercentageIncreaseViewModel BetBoostPercentageIncreaseViewModel { get; protected set; }
        public BetBoostIneligiblePicksDisclaimerViewModel BetBoostIneligiblePicksDisclaimerViewModel { get; protected set; }

        #region CtorAndInitMethods

        protected BetViewModel(BetModel betModel,
            CashOutInformation cashOutInformation,
            EventHandler<string> expandBet,
            IBookieApiClient bookieApiClient,
            IWagerApiClient wagerApiClient,
            IBettingPermissionsModule bettingPermissionsModule,
            IXamarinTracker xamarinTracker,
            INotEnoughFundsHelper notEnoughFundsHelper)
        {
            // A tap is ignored while _expandEnabled is false. This limits toggles to one per 200
            // ms.
            ToggleExpandCommand = new Command(execute: () =>
                                                   {
                                                       if (_expandEnabled)
                                                       {
                                                           _expandEnabled = false;
                                                           IsExpanded = !IsExpanded;
                                                           // Listeners receive this view model and the bet's
                                                           // placement key, after IsExpanded has already
                                                           // flipped.
                                                           expandBet?.Invoke(sender: this, e: betModel.BetPlacementKey);
                                                           Device.StartTimer(interval: TimeSpan.FromMilliseconds(200), 
                                                                             callback: () =>
                                                                                       {
                                                                                           _expandEnabled = true;
                                                                                           // Returning false stops the Xamarin.Forms timer, so
                                                                                           // the callback runs only once per tap.
                                                                                           return false;
                                                                                       });
                                                       }
                                                   });
            BottomDecorationLabel = betModel.BetPlacementDate;
            ExpandedSectionBottomDescriptionLabel =
                string.Format(format: Strings.BVM_TicketInfoLabel, 
                              arg0: string.Format(format: Strings.ReceiptItem_ReceiptID, arg0: betModel.ReceiptId));

            // Notification is skipped here because nothing is bound yet during construction.
            // CashoutViewModel is still null at this point, so the cashed-out success step inside
            // UpdateModel does nothing on this first pass.
            UpdateModel(betModel: betModel, cashOutInformation: cashOutInformation, shouldNotifyChange: false);
            // Must run after UpdateModel, because it reads the CashOutInformation and BetModel
            // that UpdateModel stored.
            SetCashoutViewModel(bookieApiClient: bookieApiClient, wagerApiClient: wagerApiClient, bettingPermissionsModule: bettingPermissionsModule, xamarinTracker: xamarinTracker, notEnoughFundsHelper: notEnoughFundsHelper);
            // Resolved last. It is only used when the learn-more command runs later, never during
            // construction.
            _gamingNavigationContext = (IGamingNavigationContext)BettingApp.Instance.DependencyLocator.Get<ALVITIA.Inf.Native.Interfaces.INavigationContext>();
        }

        /// <summary>
        /// Can be called again with fresh data. Each call replaces the model and reruns every label
        /// hook in this order, and the boost views are rebuilt last by SetRewardViews.
        /// </summary>
        public void UpdateModel(BetModel betModel, CashOutInformation cashOutInformation, bool shouldNotifyChange = true)
        {
            BetModel = betModel;
            CashOutInformation = cashOutInformation;
            SetPrimaryLabel();
            SetSecondaryLabel();
            SetAlternateSecondaryLabel();
            SetTopDescriptionLabel();
            SetBottomDescriptionLabel();
            SetPrimaryHighlightColor();
            SetPrimaryHighlightLabel();
            SetAreExpandedSectionsConnected();
            SetAreExpandedSectionsNumbered();
            SetRewardViews();
            if (shouldNotifyChange)
            {
                OnPropertyChanged();
            }

            // When a refreshed model reports CashedOut while the cash-out view is still available
            // and not yet successful, the view is moved to its success state. For example, a bet
            // cashed out elsewhere shows as cashed out on the next update.
            if (CashoutViewModel != null && betModel.StatusModel.Name == BetStatusModels.CashedOut.Name
                                         && CashoutViewModel.IsCashoutAvailable && !CashoutViewModel.IsSuccess)
            {
                CashoutViewModel.SetSuccessCashoutState();
            }
        }

        #endregion

        #region 

        /// <summary>
        /// Overridable hooks with no default behaviour. Subclasses fill in the labels that depend
        /// on the bet kind.
        /// </summary>
        protected virtual void SetPrimaryLabel()
        {
        }

        protected virtual void SetSecondaryLabel()
        {
        }

        protected virtual void SetAlternateSecondaryLabel()
        {
        }

        protected virtual void SetAreExpandedSectionsConnected()
        {
        }

        protected virtual void SetAreExpandedSectionsNumbered()
        {
        }

        protected virtual void SetPrimaryHighlightLabel()
        {
            // The status name is upper-cased for the highlight badge. The boost logic compares
            // against the same upper-cased form.
            PrimaryHighlightLabel = BetModel.StatusModel.Name.ToUpper();
        }

        protected virtual void SetPrimaryHighlightColor()
        {
            PrimaryHighlightColor = BetModel.StatusModel.Color;
        }

        protected virtual void SetTopDescriptionLabel()
        {
            LeftTopDescriptionLabel = Strings.BVM_WagerLabel;

            // A struck-through requested amount appears only when a requested stake exists and the
            // actual stake is non-zero. For example, requested 20 and stake 15 shows 20 struck
            // through and 15 on the right. Requested 20 and stake 0 shows no strikethrough, with
            // 20 on the right.
            if (BetModel.RequestedStake != null && BetModel.Stake != 0)
            {
                CenterStrikethroughTopDescriptionLabel = CurrencyFormatter.Format(BetModel.RequestedStake ?? 0, BetModel.CurrencyCode);
            }

            // Bonus bets show the bonus label instead of any amount, even when a stake is present.
            if (BetModel.IsBonus)
            {
                RightTopDescriptionLabel = Strings.BVM_BonusLabel;
            }
            else if (BetModel.RequestedStake != null && BetModel.Stake == 0)
            {
                RightTopDescriptionLabel = CurrencyFormatter.Format((decimal)BetModel.RequestedStake, BetModel.CurrencyCode);
            }
            else
            {
                RightTopDescriptionLabel = CurrencyFormatter.Format(BetModel.Stake, BetModel.CurrencyCode);
            }
        }

        protected virtual void SetRewardViews()
        {
            // Any non-null boost percentage, including 0, takes the boost path. Otherwise the
            // accent shows the reward type in upper case, or null when there is no reward type.
            if (BetModel.PlacedBet?.Reward?.BookieReward?.BoostPercentage != null)
            {
                SetBetBoostViews();
            }
            else
            {
                BottomAccentLabel = BetModel.RewardType?.ToUpper();
            }
        }

        //Sets the Bet Boost Percentage view for Singles and both Parlay and SGP bets
        private void SetBetBoostViews()
        {
            // The caller has already checked that BoostPercentage is non-null, so the fallback to
            // 0 is not reached from SetRewardViews.
            var boostPercentage = BetModel.PlacedBet.Reward.BookieReward.BoostPercentage ?? 0;
            var playerBonusId = BetModel.PlacedBet?.Reward?.BookieReward?.PlayerBonusId;
      
            // The accent label is cleared because the boost view replaces it.
            BottomAccentLabel = "";
            var originalBoostPercentage = BetModel.PlacedBet.Reward.BookieReward.OriginalBoostPercentage;

            // A cashed-out bet gets the cashed-out theme and disclaimer, then falls through to the
            // final ShowViewAndSetText call below with the current percentage.
            if (BetModel.StatusModel.Name.ToUpper() == Strings.BetStatus_CashedOut)
            {
                CreateDowngradedOrCashedOutBoostPercentageIncreaseViewModel(playerBonusId, originalBoostPercentage, boostPercentage, true);
            }else if (BetModel.StatusModel.Name.ToUpper() == Strings.BetStatus_Canceled)
            {
                // A canceled bet returns here, so the view is built and shown only once, with the
                // current percentage.
                CreateDowngradedOrCashedOutBoostPercentageIncreaseViewModel(playerBonusId, originalBoostPercentage, boostPercentage);
                return;
            }
            else
            {

                //Set sub-view theme and other view text
                BetBoostPercentageIncreaseViewModel = new BetBoostPercentageIncreaseViewModel(theme: BetBoostPercentageIncreaseViewThemeEnum.DARK,
                    playerBonusID: BetModel.PlacedBet?.Reward.BookieReward.PlayerBonusId,
                    originalBoostPercentage: originalBoostPercentage,
                    currentBoostPercentage: BetModel.PlacedBet?.Reward?.BookieReward?.BoostPercentage);

                //Handle state for SGP and Parlay bets
                if (BetModel is ParlayBetModel parlayBetModel)
                {
                    // If the boost was not applied, the voided view is shown and the method
                    // returns early, so the ineligible-picks disclaimer and the later show call
                    // are both skipped.
                    if(parlayBetModel.BoostWasNotApplied)
                    {
                        CreateDowngradedOrCashedOutBoostPercentageIncreaseViewModel(playerBonusId, originalBoostPercentage, boostPercentage);
                        return;
                    }
                    else if(parlayBetModel.ParlayBetBoostContainsCancelledSelections)
                    {
                        // Unlike the case above, this does not return. The ineligible check and
                        // the final show call still run on the replacement view model.
                        CreateDowngradedOrCashedOutBoostPercentageIncreaseViewModel(playerBonusId, originalBoostPercentage, boostPercentage);
                    }

                    // The disclaimer is added only while the bet still carries a non-zero boost.
                    if(parlayBetModel.ParlayBetBoostContainsIneligibleSelections && parlayBetModel.BoostPercentage != 0)
                    {
                        SetIneligiblePicksDisclaimerText();
                    }
                }
                else if (BetModel is SameGameParlayBetModel sgpBetModel)
                {
                    if (sgpBetModel.BoostWasNotApplied)
                    {
                        CreateDowngradedOrCashedOutBoostPercentageIncreaseViewModel(playerBonusId, originalBoostPercentage, boostPercentage);
                        return;
                    }

                    if(sgpBetModel.SGPBetBoostContainsIneligibleSelections && sgpBetModel.BoostPercentage != 0)
                    {
                        SetIneligiblePicksDisclaimerText();
                    }
                }
                //Handle single bets
                else if (BetModel is SingleBetModel)
                {
                    // A single bet whose boost dropped to 0 gets the voided view. It then still
                    // reaches the final show call with 0.
                    if (BetModel.PlacedBet?.Reward?.BookieReward?.BoostPercentage == 0)
                    {
                        CreateDowngradedOrCashedOutBoostPercentageIncreaseViewModel(playerBonusId, originalBoostPercentage, boostPercentage);
                    }
                    
                }
                
            }
            // Open bets show the original percentage when one exists; every other status shows the
            // current one. For example, original 50 and current 25 shows 50 while open and 25 once
            // settled.
            if (BetModel.StatusModel.Name.ToUpper() == "OPEN" && originalBoostPercentage != null)
            {
                BetBoostPercentageIncreaseViewModel.ShowViewAndSetText((int)originalBoostPercentage);
            }
            else
            {
                BetBoostPercentageIncreaseViewModel.ShowViewAndSetText(boostPercentage);
            }
        }

        protected void SetIneligiblePicksDisclaimerText()
        {
            // Counts boosted outcomes whose status is neither canceled nor void. The count is
            // upper-case compared against the shared status strings and feeds the disclaimer
            // label.
            var ineligibleOutcomes = BetModel.BetOutcomes.Where(o => o.IsInBetBoost && o.Status.Name.ToUpper() != Strings.BetStatus_Canceled && o.Status.Name.ToUpper() != Strings.BetStatus_Void);

            // The learn-more command opens the promotions deeplink through the navigation context
            // resolved in the constructor.
            BetBoostIneligiblePicksDisclaimerViewModel = new BetBoostIneligiblePicksDisclaimerViewModel(learnMoreCommand: new Command(OpenBetBoostDeeplinkMoreInfo));

            BetBoostIneligiblePicksDisclaimerViewModel.SetIneligiblePicksLabelTextAndMakeViewVisible(ineligibleOutcomes.Count());
        }

        protected internal void CreateDowngradedOrCashedOutBoostPercentageIncreaseViewModel(string playerBonusId, int? originalBoostPercentage, int boostPercentage, bool cashedOut = false)
        {
            // A boost percentage of 0 means the boost was voided.
            var isVoidedBoost = boostPercentage == 0; //If this view model is being created for voided boosts

            BetBoostPercentageIncreaseViewThemeEnum theme;
            // The downgrade theme is used for voided or cashed-out boosts, and dark otherwise. For
            // example, a boost of 0 or a cashed-out bet gets the downgrade theme, while a boost of
            // 10 on a bet with canceled selections gets dark.
            theme = (boostPercentage == 0 || cashedOut) ? BetBoostPercentageIncreaseViewThemeEnum.DOWNGRADE : BetBoostPercentageIncreaseViewThemeEnum.DARK;

            BetBoostPercentageIncreaseViewModel = new BetBoostPercentageIncreaseViewModel(theme: theme,
                playerBonusID: playerBonusId,
                originalBoostPercentage: originalBoostPercentage, 
                currentBoostPercentage: boostPercentage);

            // Shown immediately with the current percentage. Some callers return right after this,
            // so this is the only show call for them.
            BetBoostPercentageIncreaseViewModel.ShowViewAndSetText(boostPercentage);

            // Voided takes precedence over cashed out: a cashed-out bet with a boost of 0 gets the
            // red voided text. Both of these branches clear any ineligible-picks disclaimer text.
            if (isVoidedBoost)
            {
                BoostVoidedOrCashedOutDisclaimerTextColor = ArenaColors.Get(ALVITIA.Native.Arena.ColorName.RedOpacity, 400);
                BoostVoidedOrCashedOutDisclaimerText = Strings.BetBoostVoidedDisclaimerText;
                BetBoostIneligiblePicksDisclaimerViewModel?.RemoveLabelText();
            }
            else if (cashedOut)
            {
                BoostVoidedOrCashedOutDisclaimerTextColor = ArenaColors.Get(ALVITIA.Native.Arena.ColorName.GreenOpacity, 400);
                BoostVoidedOrCashedOutDisclaimerText = Strings.BetBoostCashedOutDisclaimerText;
                BetBoostIneligiblePicksDisclaimerViewModel?.RemoveLabelText();
            }
            else
            {
                // A non-zero boost that was not cashed out, such as one with voided selections,
                // gets the red selection disclaimer and keeps any ineligible-picks text.
                BoostVoidedOrCashedOutDisclaimerTextColor = ArenaColors.Get(ALVITIA.Native.Arena.ColorName.RedOpacity, 400);
                BoostVoidedOrCashedOutDisclaimerText = Strings.BetBoostVoidedSelectionDisclaimerText;
            }
        }

        private void OpenBetBoostDeeplinkMoreInfo()
        {
            _gamingNavigationContext.OpenDeeplink(deeplink: "dksb://sb/promos", shouldRedirectTabs: true);
        }

        protected virtual void SetBottomDescriptionLabel()
        {
            // Potential payout is checked first, shown in regular weight as a to-pay amount. Only
            // when it is not positive is a positive settled payout shown in bold as paid. When
            // neither is positive, the labels keep their previous values.
            if (BetModel.PotentialPayout > 0)
            {
                RightBottomDescriptionFontAttributes = FontAttributes.None;
                BottomDescriptionLabel = Strings.BVM_ToPayLabelPart1;
                var payoutAmount = BetModel.PotentialPayout;
                SetBottomRightDescriptionLabel(payoutAmount: payoutAmount);
            }
            else if (BetModel.Payout > 0)
            {
                RightBottomDescriptionFontAttributes = FontAttributes.Bold;
                BottomDescriptionLabel = Strings.BVM_PaidLabelPart1;
                var payoutAmount = (decimal)BetModel.Payout;
                SetBottomRightDescriptionLabel(payoutAmount: payoutAmount);
            }
        }

        private void SetBottomRightDescriptionLabel(decimal payoutAmount)
        {
            // The unboosted payout comes from the first combination, and is 0 when there are none.
            var baseToWin = BetModel.Combinations?.FirstOrDefault()?.BasePotentialPayout ?? 0;

            // The boosted format is used only when there is a boost, a known base, and a payout
            // above that base. For example, payout 150 with base 120 shows 150 together with an
            // increase of 30.
            if (BetModel.PlacedBet?.Reward?.BookieReward?.BoostPercentage != null && baseToWin > 0 && payoutAmount > baseToWin)
            {
                var boostIncrease = payoutAmount - baseToWin;
               
                RightBottomDescriptionLabel = string.Format(format: Strings.BVM_BoostedPayoutLabel,
                    arg0: CurrencyFormatter.Format(payoutAmount, BetModel.CurrencyCode),
                    arg1: CurrencyFormatter.Format(boostIncrease, BetModel.CurrencyCode));
            }
            else
            {
                RightBottomDescriptionLabel = CurrencyFormatter.Format(payoutAmount, BetModel.CurrencyCode);
            }
        }

        /// <summary>
        /// Stays null unless one of two cases applies. The first is that no cash-out information
        /// was passed and the bet has exactly one combination; that combination's cash-out status
        /// must be enabled or suspended and its status open, both compared case-insensitively. The
        /// second is that cash-out information was passed.
        /// </summary>
        protected virtual void SetCashoutViewModel(IBookieApiClient bookieApiClient, IWagerApiClient wagerApiClient, IBettingPermissionsModule bettingPermissionsModule, IXamarinTracker xamarinTracker, INotEnoughFundsHelper notEnoughFundsHelper)
        {
            if (CashOutInformation == null && BetModel.Combinations != null && BetModel.Combinations.Count == 1)
            {
                if (BetModel.Combinations[0].CashOutStatus?.ToLower() == "enabled" ||
                    BetModel.Combinations[0].CashOutStatus?.ToLower() == "suspended")
                {
                    if (BetModel.Combinations[0].Status?.ToLower() == "open")
                    {
                        // Uses the combination's own cash-out value as the starting amount. A
                        // suspended status still builds the view model, marked as suspended.
                        var value =  (BetModel.Combinations[0].CashOutValue);
                        var isSuspended = BetModel.Combinations.FirstOrDefault ()?.CashOutStatus?.ToLower () == "suspended";

                        CashoutViewModel = 
                            new CashoutViewModel(
                                isCashoutAvailable: true, 
                                initialCashoutAmount: value, 
                                placedBet: BetModel.PlacedBet,
                                isSuspended: isSuspended, 
                                bookieApiClient: bookieApiClient, 
                                wagerApiClient: wagerApiClient,
                                bettingPermissionsModule: bettingPermissionsModule,
                                xamarinTracker: xamarinTracker,
                                notEnoughFundsHelper: notEnoughFundsHelper);
                    }
                }
            }
            else if (CashOutInformation != null)
            {

                // Supplied cash-out information overrides the combination data. Its full return is
                // the starting amount, and cash-out counts as suspended whenever it is not
                // enabled.
                CashoutViewModel = 
                    new CashoutViewModel(
                        isCashoutAvailable: true, 
                        initialCashoutAmount: CashOutInformation.FullReturn.Value, 
                        placedBet: BetModel.PlacedBet, 
                        isSuspended: !CashOutInformation.CashOutEnabled, 
                        bookieApiClient: bookieApiClient, 
                        wagerApiClient: wagerApiClient,
                        bettingPermissionsModule: bettingPermissionsModule,
                        xamarinTracker: xamarinTracker,
                        notEnoughFundsHelper: notEnoughFundsHelper);
            }
        }

        #endregion
    }
}
