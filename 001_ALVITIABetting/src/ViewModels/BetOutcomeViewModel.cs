using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Models;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Inf.Native.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Betting.ViewModels
{
    /// <summary>
    /// View model for the bet outcome view shown in:
    /// Bets:  Open and Settled bets
    /// Cashout: Pending cashout offer, Cashout offer expired, and Accepted cashout offer
    /// </summary>
    /// 
    public class BetOutcomeViewModel : BaseViewModel
    {
        /// <summary>
        /// Green used for odds when a reward is applied to a single selection that is neither a
        /// parlay leg nor a same game parlay leg.
        /// </summary>
        public static readonly Color ACCENTED_PRIMARY_HIGHLIGHT_COLOR = Color.FromHex("#71BC28");

        #region properties

        #region View Properties


        public bool IsNavigationIconVisible { get; }

        public BetOutcomeModel OutcomeModel { get; }

        public string PrimaryLabel { get; protected set; }

        public string SecondaryLabel { get; protected set; }

        public string AdditionalInfoLabel { get; protected set; }

        public string HighlightedAdditionalInfoLabel { get; protected set; }

        public string BottomAdditionalInfoLabel { get; protected set; }


        string _circleIcon;
        public string CircleIcon
        {
            get { return _circleIcon; }
            protected set { SetProperty(ref _circleIcon, value); }
        }

        string _status;
        public string Status
        {
            get { return _status; }
            protected set { SetProperty(ref _status, value); }
        }

        bool _areOutcomesNumbered;

        /// <summary>
        /// Primary highlight label, and color properties to control the odds view
        /// Primary highlight label is disabled and displayed version of odds when both levels exist
        /// Odds would be disabled if it doesn't have boost but has DHR
        /// </summary>

        string _primaryHighlightLabel;
        public string PrimaryHighlightLabel
        {
            get { return _primaryHighlightLabel; }
            protected set { SetProperty(ref _primaryHighlightLabel, value); }
        }

        Color _primaryHighlightColor;
        public Color PrimaryHighlightColor
        {
            get { return _primaryHighlightColor; }
            protected set { SetProperty(ref _primaryHighlightColor, value); }
        }

        string _leftPrimaryHighlightLabel;
        public string LeftPrimaryHighlightLabel
        {
            get { return _leftPrimaryHighlightLabel; }
            protected set { SetProperty(ref _leftPrimaryHighlightLabel, value); }
        }

        public bool IsLeftPrimaryHighlightStrikethroughVisible { get; protected set; }

        Color _leftPrimaryHighlightColor;
        public Color LeftPrimaryHighlightColor
        {
            get { return _leftPrimaryHighlightColor; }
            protected set { SetProperty(ref _leftPrimaryHighlightColor, value); }
        }

        OddsType _currentOddsType;

        /// <summary>
        /// Falls back to white when there is no running application, such as in tests; a resource
        /// that exists but is not a Color makes the cast throw.
        /// </summary>
        public static Color GetDefaultPrimaryHighlightColor() =>
            (Color)(Application.Current?.Resources["MYBETS_CELL_PRIMARY_TXT"]
                ?? Color.White);

        public static Color GetDisabledLeftPrimaryHighlightColor() =>
            (Color)(Application.Current?.Resources["MYBETS_CELL_SECONDARY_TXT"]
                ?? Color.White);

        public bool IsParlayLeg { get; }
        public bool IsSameGameParlayLeg { get; }

        bool _isBetBoostIneligiblePickViewVisible;

        public bool IsBetBoostIneligiblePickViewVisible
        {
            get { return _isBetBoostIneligiblePickViewVisible; }
            set { SetProperty(ref _isBetBoostIneligiblePickViewVisible, value); }
        }

        #endregion

        #region Commands
        public Command ToggleExpandCommand { get; protected set; }

        #endregion

        #endregion

        /// <summary>
        /// Order matters: colours are set before labels, and SetLeftPrimaryHighlightColor must run
        /// before anything reads IsLeftPrimaryHighlightStrikethroughVisible, since it is set only
        /// here and never raised as a change.
        /// </summary>
        public BetOutcomeViewModel(BetOutcomeModel outcomeModel, Command toggleExpand, bool areSectionsNumbered, OddsType currentOddsType, bool isParlayLeg = false, bool isSameGameParlayLeg = false)
        {
            OutcomeModel = outcomeModel;
            IsNavigationIconVisible = !outcomeModel.IsOutcomeSettled;
            _currentOddsType = currentOddsType;
            _areOutcomesNumbered = areSectionsNumbered;
            IsParlayLeg = isParlayLeg;
            IsSameGameParlayLeg = isSameGameParlayLeg;
            SetPrimaryLabel();
            SetSecondaryLabel();
            SetLeftPrimaryHighlightColor();
            SetPrimaryHighlightColor();
            SetLeftPrimaryHighlightLabel();
            SetPrimaryHighlightLabel();
            SetCircleIcon();
            SetAdditionalInfoLabels();
            ToggleExpandCommand = toggleExpand;

            // Ensure that the color formats are updated when user changes the setting from app styling
            SafeMessagingCenter.Unsubscribe<object>(this, "ColorChange");
            // The colour listener is added only when the light mode feature is on; otherwise
            // colours stay as first resolved for the life of this view model.
            if (BettingApp.Instance?.IsLightModeFeatureEnabled() == true)
            {
                SafeMessagingCenter.Subscribe<object>(
                this,
                "ColorChange",
                (obj) =>
                { 
                    // Re-running SetPrimaryHighlightColor keeps the accent or void colour while
                    // picking up the new theme resource for the default colour.
                    SetPrimaryHighlightColor();
                    SetLeftPrimaryHighlightColor();
                });
            }
        }

        protected virtual void SetPrimaryLabel()
        {
            // The numbered prefix is used only when sections are numbered, so unnumbered outcomes
            // get an empty first format argument.
            var outcomePrefix = _areOutcomesNumbered
                ? string.Format(Strings.BOVM_RoundRobinOutcomeNumberPrefix, OutcomeModel.OutcomeNumber)
                : string.Empty;

            PrimaryLabel = string.Format(Strings.BOVM_ParlayOutcomeLabel,
                outcomePrefix,
                OutcomeModel.OutcomeLabel);
        }

        protected virtual void SetSecondaryLabel()
        {
            // Null offer labels stay null rather than becoming an empty string.
            SecondaryLabel = OutcomeModel.OfferLabel?.ToUpper();
        }

        /// <summary>
        /// The handler stores the new odds type in _currentOddsType and rebuilds the label with it.
        /// </summary>
        protected virtual void SetPrimaryHighlightLabel()
        {
            // Subscribe for further odds changes during the current session.
            SafeMessagingCenter.Subscribe<object, OddsType>(
                this, 
                DKBettingMessagingCenterKeys.OddsDisplayPreferenceChanged.ToString(),
                (sender, newOddsType) =>
                {
                    _currentOddsType = newOddsType;
                    SetPrimaryHighlightLabelLogic();
                });

            SetPrimaryHighlightLabelLogic();
        }

        /// <summary>
        /// Hide Primary highlight label for same game parlay legs - no label wheater there's a boost or no boost.
        /// </summary>
        private void SetPrimaryHighlightLabelLogic()
        {
            // Same game parlay legs never get a label, and PrimaryHighlightLabel stays null.
            if(!IsSameGameParlayLeg)
            {
                if (OutcomeModel.IsInBetBoost)
                {
                    // Primary Highlight Label for Void and Canceled bets should be "Void" and "Canceled"
                    if (OutcomeModel.Status.Name.ToUpper() == Strings.BetStatus_Void)
                    {
                        PrimaryHighlightLabel = Strings.BetStatus_Void;
                        return;
                    }
                    else if (OutcomeModel.Status.Name.ToUpper() == Strings.BetStatus_Canceled)
                    {
                        PrimaryHighlightLabel = Strings.BetStatus_Canceled;
                        return;
                    }
                }
                //BetBoost is applicable for single bets unless BetBoostCurrentOdds is not available (Void/cancelled) for that single
                string currentOdds;
                if (IsParlayLeg)
                 //For parlay legs - BetBoostCurrentOdds could be missing as we use BetBoostInitialOdds (Eg: for range bets)
                 //Hence we need to use playedodds always
                {
                    currentOdds = OutcomeModel.PlayedOdds[_currentOddsType];
                }
                else
                {
                    // Singles prefer boosted odds and fall back to played odds when no boost
                    // exists, which covers void or cancelled singles.
                    currentOdds = OutcomeModel.BoostedCurrentOdds?[_currentOddsType] ?? OutcomeModel.PlayedOdds[_currentOddsType];
                }
                PrimaryHighlightLabel = currentOdds;
            }
        }

        protected virtual void SetPrimaryHighlightColor()
        {
            // A reward on a single takes the accent colour before any void or reduced-odds check.
            var accentEligibleOutcome = !IsSameGameParlayLeg
                && !IsParlayLeg
                && OutcomeModel.IsRewardApplied;

            if (accentEligibleOutcome)
            {
                PrimaryHighlightColor = ACCENTED_PRIMARY_HIGHLIGHT_COLOR;
                return;
            }

            // Boosted odds, or a reward outside a boost, keep the default colour, even if the
            // outcome is void or its odds are reduced.
            var showOutcomeDefaultColor = (OutcomeModel.IsRewardApplied && !OutcomeModel.IsInBetBoost)
                || OutcomeModel.BoostedCurrentOdds != null;

            if (showOutcomeDefaultColor)
            {
                PrimaryHighlightColor = GetDefaultPrimaryHighlightColor();
                return;
            }

            // Reached only without boosted odds, so void or dead heat reduced outcomes show the
            // void status colour.
            if (OutcomeModel.IsOutcomeVoid || OutcomeModel.AreOddsReduced)
            {
                PrimaryHighlightColor = BetStatusModels.Void.Color;
                return;
            }


            //Applying reward and not in boost we used different color.
            if (OutcomeModel.IsRewardApplied)
            {
                PrimaryHighlightColor = ACCENTED_PRIMARY_HIGHLIGHT_COLOR;
            }
            else
            {
                PrimaryHighlightColor = GetDefaultPrimaryHighlightColor();
            }
        }

        protected virtual void SetLeftPrimaryHighlightLabel()
        {
            // && binds tighter than ||, so reduced odds show the left label even on parlay legs,
            // while boosted odds show it only on singles.
            if (!IsParlayLeg && OutcomeModel.BoostedCurrentOdds != null
             || OutcomeModel.AreOddsReduced)
            {
                // The dead heat prefix is added only when the odds are reduced; a boost alone
                // leaves the prefix empty.
                var dhrPrefix = OutcomeModel.AreOddsReduced
                    ? Strings.BOVM_DHRPrefix
                    : string.Empty;

                // Subscribe for further odds changes during the current session
                SafeMessagingCenter.Subscribe<object, OddsType>(
                    this, 
                    DKBettingMessagingCenterKeys.OddsDisplayPreferenceChanged.ToString(), 
                    (sender, newOddsType) => LeftPrimaryHighlightLabel = string.Format(Strings.BOVM_OutcomeOddsLabel, dhrPrefix, OutcomeModel.CurrentOdds[newOddsType]));

                // CurrentOdds must hold an entry for the selected odds type, otherwise the indexer
                // lookup fails.
                LeftPrimaryHighlightLabel = string.Format(Strings.BOVM_OutcomeOddsLabel, dhrPrefix, OutcomeModel.CurrentOdds[_currentOddsType]);
            }
        }
        protected virtual void SetLeftPrimaryHighlightColor()
        { 
            // To visually replace disabled primary highlight, left primary highlight to the left of the round robin number.
            if (OutcomeModel.BoostedCurrentOdds != null)
            {
                IsLeftPrimaryHighlightStrikethroughVisible = true;
                LeftPrimaryHighlightColor = GetDisabledLeftPrimaryHighlightColor();
            }
            else
            {
                LeftPrimaryHighlightColor = GetDefaultPrimaryHighlightColor();
            }
                
        }

        protected virtual void SetCircleIcon()
        {
            CircleIcon = OutcomeModel.StatusIcon;
            Status = OutcomeModel.Status?.Name;
        }

        protected virtual void SetAdditionalInfoLabels()
        {
            AdditionalInfoLabel = OutcomeModel.ExtraText;
            // Missing void reasons and results become empty strings so the view collapses them
            // instead of showing a bare format.
            if (OutcomeModel.VoidReason != null)
            {
                HighlightedAdditionalInfoLabel = string.Format(Strings.BOVM_VoidLabel, OutcomeModel.VoidReason);
            }
            else
            {
                HighlightedAdditionalInfoLabel = string.Empty;
            }

            if (OutcomeModel.Result != null)
            {
                BottomAdditionalInfoLabel = string.Format(Strings.BOVM_ResultLabel, OutcomeModel.Result);

            }
            else
            {
                BottomAdditionalInfoLabel = string.Empty;

            }
            // Need this check because we don't want to show this view on BetBoost enabled (only on confirmation screen),
            // Also not show this when the bets are not placed as we are showing a different view for grey bets.
            if (!OutcomeModel.IsInBetBoost 
                && OutcomeModel.IsRewardApplied
                && (OutcomeModel?.BoostedCurrentOdds == null || OutcomeModel.BoostedCurrentOdds[OddsType.DecimalOdds] != "0.00" )
                // Don't show message when Accepted cashout offer eg: AcceptPendingCashoutAsync
                // Accepted cashout model of BB does not have Boosted odds
                )
            {
                IsBetBoostIneligiblePickViewVisible = true;
            }
        }
    }
}
