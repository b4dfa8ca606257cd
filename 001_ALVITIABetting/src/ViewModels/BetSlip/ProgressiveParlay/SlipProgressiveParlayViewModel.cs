/*
 * Backs a bet slip card for a progressive parlay. It holds the picks, a title built from how many
 * there are, pay table lines built from the payout options, and the stake input. Setting
 * ProgressiveParlayState runs UpdateState, which disables the stake input and marks the odds
 * invalid or valid to match the state, and syncs the shared keyboard when the stake field has
 * focus. UpdatePicks and UpdateOptions refresh picks and pay table after construction. The two
 * commands open deeplinks and record tracking events, resolving the tracker on first use if none
 * was injected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using ALVITIA.Betting.Api.Wager.Contracts;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Utilities;
using ALVITIA.Native.Utilities.Features;
using Xamarin.Forms;
using ALVITIA.Native.Interfaces;

namespace ALVITIA.Betting.ViewModels.BetSlip.ProgressiveParlay
{
    public class SlipProgressiveParlayViewModel : SlipBetViewModel
    {
        private INavigationContext _navigationContext;
        private string _title;
        private IXamarinTracker _xamarinTracker;
        public string Title
        {
            get => _title;
            private set => SetProperty(ref _title, value);
        }

        public List<string> PayTableDetails { get; set; }
        
        private bool _isAddPicksVisible;

        public bool IsAddPicksVisible
        {
            get => _isAddPicksVisible;
            set => SetProperty(ref _isAddPicksVisible, value);
        }
        
        private ProgressiveParlayLoadingState _progressiveParlayState;

        public ProgressiveParlayLoadingState ProgressiveParlayState 
        {
            get => _progressiveParlayState;
            set
            {
                // Assigned directly rather than through SetProperty, so UpdateState runs on every
                // set, even when the value has not changed.
                _progressiveParlayState = value;
                UpdateState();
            }
        }

        private bool _showDisabledState;

        public bool ShowDisabledState
        {
            get => _showDisabledState;
            private set => SetProperty(ref _showDisabledState, value);
        }

        public ICommand AddPicksCommand { get; }
        public ICommand ViewFullPayTableCommand { get; }

        private IReadOnlyList<ProgressiveParlayPickInfoViewModel> _progressiveParlayPicks;
        public IReadOnlyList<ProgressiveParlayPickInfoViewModel> ProgressiveParlayPicks
        {
            get => _progressiveParlayPicks;
            set
            {
                SetProperty(ref _progressiveParlayPicks, value);
            }
        }

        private bool _isInActionRequiredCard;
        public bool IsInActionRequiredCard
        {
            get => _isInActionRequiredCard;
            set
            {
                // Add picks is hidden while the card is in the action required state and shown
                // again when that state is cleared.
                IsAddPicksVisible = !value;
                SetProperty(ref _isInActionRequiredCard, value);
            }
        }

        public InputStakeViewModel InputStake { get; }
        public bool IsViewFullPayTableVisible { get; }
        
        /// <summary>
        /// SlipOdds and InputStake are assigned before ProgressiveParlayState because setting the
        /// state calls UpdateState, which uses both; moving the state assignment earlier would hit
        /// a null InputStake.
        /// </summary>
        public SlipProgressiveParlayViewModel(ISlipOdds slipOdds, INavigationContext navigationContext, InputStakeViewModel inputStake, IList<ProgressiveParlayPickInfoViewModel> progressiveParlayPickInfoViewModels, ProgressiveParlayOption[] progressiveParlayOptions, IBettingFeatureManagerHelper featureManagerHelper, IXamarinTracker xamarinTracker) : base(inputStake, featureManagerHelper)
        {
            SlipOdds = slipOdds;
            PayTableDetails = CreatePayTableDetails(progressiveParlayOptions);
            IsAddPicksVisible = true;
            AddPicksCommand = new Command(AddPicks);
            ViewFullPayTableCommand = new Command(ViewFullPayTable);
            ProgressiveParlayPicks = progressiveParlayPickInfoViewModels.ToList();
            Title = string.Format(Strings.ProgressiveParlay_Title, ProgressiveParlayPicks.Count);
            InputStake = inputStake;
            IsViewFullPayTableVisible = FeatureManager.IsSBProgressiveParlayPayTableEnabled();
            
            _navigationContext = navigationContext;
            // Starts in Loading, so ShowDisabledState is true and the stake input stays disabled
            // until a caller sets another state.
            ProgressiveParlayState = ProgressiveParlayLoadingState.Loading;
            BetSlipReferenceKey = GetNewBetSlipReferenceKey();
            _xamarinTracker = xamarinTracker;
        }

        private void UpdateState()
        {
            // True for Loading and Error only; any other state enables the stake input.
            ShowDisabledState = ProgressiveParlayState == ProgressiveParlayLoadingState.Error || ProgressiveParlayState == ProgressiveParlayLoadingState.Loading;
            InputStake.UpdateEnabledStatus(false, false, ShowDisabledState);
            (SlipOdds as SlipOddsViewModel)?.SetOddsValidity(ProgressiveParlayState != ProgressiveParlayLoadingState.Error);

            // The slip-wide keyboard is only touched when this card's stake field has focus, so
            // its input buttons follow this card's disabled state.
            if (InputStake.IsFocused)
            {
                BettingApp.Instance.BetSlipState.BetSlipViewModel.Keyboard.DisableOrEnableInputButtons(!ShowDisabledState);
            }
        }

        private void AddPicks()
        {
            BettingApp.Instance.BetSlipNavigator.CloseBetSlip();
            // Targets the league of the last pick in the list; with no picks leagueId is null,
            // which interpolates as an empty string and yields "/league/?".
            var leagueId = _progressiveParlayPicks?.LastOrDefault()?.LeagueId;
            _navigationContext.OpenDeeplink(
                $"{BrandConfigUtility.GetDeeplinkFormat()}://{BrandConfigUtility.GetApplicationInitials()}/league/{leagueId}?progressiveParlayTabSelected=true");
            TrackTap("ProgressiveParlayAddPicksButtonPressed");
        }

        private void ViewFullPayTable()
        {
            TrackViewPaytable();
            // Sent as the legs query value; falls back to 0 when the pick list is null.
            var numPicks = ProgressiveParlayPicks?.Count ?? 0;
            var gamingDeeplinkNavigationContext = BettingApp.Instance.DependencyLocator.Get<IGamingNavigationContext>();
            
            gamingDeeplinkNavigationContext.OpenDeeplink($"{BrandConfigUtility.GetDeeplinkFormat()}://{BrandConfigUtility.GetApplicationInitials()}/bottom_sheet/progressiveparlay_paytable?legs={numPicks}");
        }
        
        public void UpdatePicks(List<ProgressiveParlayPickInfoViewModel> pickInfos)
        {
            ProgressiveParlayPicks = pickInfos;
            // The title depends on the pick count, so it is rebuilt here; setting
            // ProgressiveParlayPicks alone does not update it.
            Title = string.Format(Strings.ProgressiveParlay_Title, ProgressiveParlayPicks.Count);
        }

        public void UpdateOptions(ProgressiveParlayOption[] progressiveParlayOptions)
        {
            PayTableDetails = CreatePayTableDetails(progressiveParlayOptions);
            // PayTableDetails is an auto-property without change notification, so the change is
            // raised explicitly for bindings.
            OnPropertyChanged(nameof(PayTableDetails));
        }

        private List<string> CreatePayTableDetails(ProgressiveParlayOption[] progressiveParlayOptions)
        {
            if (progressiveParlayOptions == null || progressiveParlayOptions.Length == 0)
            {
                return new List<string>();
            }

            // The first option is treated as the all-picks tier, and every option is compared with
            // its selection count. Example: options with 4 and 3 selections give an AllPicksWin
            // line formatted with 4, then an XPicksWin line formatted with 3 and 4.
            var totalNumOfSelections = progressiveParlayOptions[0].NumberOfSelections;
            return progressiveParlayOptions.Select(option =>
                option.NumberOfSelections != totalNumOfSelections
                    ? string.Format(Strings.ProgressiveParlay_XPicksWin, option.NumberOfSelections, totalNumOfSelections, GetDisplayOddsOrReturnWager(option))
                    : string.Format(Strings.ProgressiveParlay_AllPicksWin, totalNumOfSelections, GetDisplayOddsOrReturnWager(option))).ToList();
        }

        private string GetDisplayOddsOrReturnWager(ProgressiveParlayOption progressiveParlayOption)
        {
            // True odds of exactly 1 pay back only the stake, so the return-wager text replaces
            // the display odds.
            if (progressiveParlayOption.TrueOdds == 1)
            {
                return Strings.ProgressiveParlay_ReturnWager;
            }

            return progressiveParlayOption.DisplayOdds;
        }
        
        private void TrackTap(string type)
        {
            var trackerDictionary = new Dictionary<string, object>
            {
                ["Type"] = type,
                ["outcomeCount"] = ProgressiveParlayPicks?.Count ?? 0,
                ["outcomeIds"] = CreateCSVOfSelectionIds(),
                ["isProgressiveParlay"] = true
            };

            TrackEvent("Tap", trackerDictionary);
        }
        
        private void TrackViewPaytable()
        {
            var trackerDictionary = new Dictionary<string, object>
            {
                ["Action"] = "ViewPayTable",
                ["origin"] = "BetSlip",
                ["outcomeIds"] = CreateCSVOfSelectionIds(),
                ["isProgressiveParlay"] = true
            };

            TrackEvent("ProgressiveParlayPayTable", trackerDictionary);
        }
        
        private void TrackEvent(string eventString, Dictionary<string, object> trackerDictionary)
        {
            // A null tracker from the constructor is resolved once from the dependency locator and
            // cached in the field for later events.
            if (_xamarinTracker == null)
            {
                _xamarinTracker = BettingApp.Instance.DependencyLocator.Get<IXamarinTracker>();
            }
            
            _xamarinTracker.TrackEvent(eventString, trackerDictionary);
        }
        
        private string CreateCSVOfSelectionIds()
        {
            // Outcome ids are joined in pick order; picks with ids 11 and 12 give "11,12".
            var outcomes= ProgressiveParlayPicks?.Select(pick =>
                pick.OutcomeId).ToArray();
            return string.Join(",", outcomes);
        }
    }
}
