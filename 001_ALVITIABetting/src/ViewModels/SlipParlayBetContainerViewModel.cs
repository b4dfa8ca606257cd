/*
 * Runs one bet slip card that can place either a parlay or a teaser over the same selected
 * outcomes. The constructor builds the parlay view model, giving it a single input stake that its
 * odds also use. SetAvailableTeasers builds the teaser list and selects the first teaser through
 * SelectTeaser, which rebuilds the teaser's odds and stake and carries focus and any typed amount
 * over from the previous teaser. SlipBetViewModel switches between parlay and teaser according to
 * AreTeasersSelected. The two static Default members are shared by every instance, so a new or
 * refreshed container picks up the last teaser availability and teaser view model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Betting.Api.Bookie;
using ALVITIA.Betting.Models;
using ALVITIA.Betting.Navigators;
using ALVITIA.Inf.Native.Extensions;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.SportingEvents.Models;
using ALVITIA.SportingEvents.Utilities;

namespace ALVITIA.Betting.ViewModels
{
    /// <summary>
    /// Pairs a single's view model with its odds; the odds can be replaced later, the single
    /// cannot.
    /// </summary>
    public class SingleInParlay
    {
        public SlipSingleViewModel SlipSingle { get; }
        public ISlipOdds SlipOdds { get; set; }

        public SingleInParlay(SlipSingleViewModel slipSingle, ISlipOdds slipOdds)
        {
            SlipSingle = slipSingle;
            SlipOdds = slipOdds;
        }
    }

    public class SlipParlayBetContainerViewModel : SlipBetContainerViewModel
    {
        private IBookieApiClient _bookieApiClient;
        private IEventPusherClient _pusherClient;
        private IBettingFeatureManagerHelper _featureManagerHelper;
        private IAppStorage _appStorage;
        private Action _updateButton;
        private EventHandler<bool> _areOutcomesRelatedChanged;
        private List<TeaserListItemViewModel> _teaserListItems;
        private bool _isParlayVisible = true;
        private InputStakeViewModel _teaserInputStake;
        private bool _areTeasersAvailable;
        private bool _areTeasersSelected;
        private SlipTeaserViewModel _slipTeaserViewModel;
        private SlipParlayViewModel _slipParlayViewModel;
        private TeasersListPageViewModel _teasersListPageViewModel;

        /// <summary>
        /// Read from the app singleton on every access rather than captured, so the current
        /// navigator is always used.
        /// </summary>
        private IBetSlipNavigator _navigator => BettingApp.Instance.BetSlipNavigator;
        private OutcomesModule _outcomesModule => BettingApp.Instance.OutcomesModule;
        /// <summary>
        /// Static, so it is shared by all containers: the AreTeasersAvailable setter writes it, and
        /// the constructor and UpdateParlayWithNewData read it back.
        /// </summary>
        public static bool DefaultTeasersAvailable { get; set; }
        public static SlipTeaserViewModel DefaultTeasersViewModel { get; set; }

        public SlipParlayBetContainerViewModel(List<BaseSelectedOutcomeModel> selectedOutcomeModels, Action updateButton,
            EventHandler<bool> areOutcomesRelatedChanged, List<SingleInParlay> singlesInParlay,
            IEventPusherClient pusherClient, IBettingFeatureManagerHelper featureManagerHelper, IAppStorage appStorage,
            bool isParlayVisible)
        {
            _pusherClient = pusherClient;
            _featureManagerHelper = featureManagerHelper;
            _appStorage = appStorage;
            _updateButton = updateButton;
            _areOutcomesRelatedChanged = areOutcomesRelatedChanged;
            // This one stake instance goes to both the parlay odds and the parlay view model, so
            // both work from the same entered amount.
            var inputStakeViewModel = new InputStakeViewModel(updateButton, selectedOutcomeModels);
            SlipParlayViewModel = new SlipParlayViewModel(selectedOutcomeModels,
                new SlipParlayOddsViewModel(selectedOutcomeModels, inputStakeViewModel, updateButton,
                    featureManagerHelper, singlesInParlay), inputStakeViewModel, areOutcomesRelatedChanged,
                pusherClient, featureManagerHelper, appStorage, IsInActionRequiredCard);
            // AnyAndNotNull covers both a null and an empty list; with no selections the parlay is
            // flagged as having related outcomes.
            if (!selectedOutcomeModels.AnyAndNotNull())
            {
                SlipParlayViewModel.AreOutcomesRelated = true;
            }

            (SlipParlayViewModel.SlipOdds as SlipParlayOddsViewModel).EnableRecalculateOdds(this);

            SinglesInParlay = singlesInParlay;
            AreTeasersAvailable = DefaultTeasersAvailable;
            // Teaser availability forces the parlay visible, e.g. isParlayVisible false with
            // DefaultTeasersAvailable true still gives true.
            IsParlayVisible = isParlayVisible || AreTeasersAvailable;
            OpenTeaserInfoCommand = new Xamarin.Forms.Command(OpenTeaserInfo);
        }

        public async Task SetAvailableTeasers(AvailableTeasersModel availableTeasersModel)
        {
            if (availableTeasersModel == null)
            {
                SlipTeaserViewModel = null;
                return;
            }
            
            // Each list item calls back into SelectTeaser, passing whether the choice came from
            // the list page.
            _teaserListItems = availableTeasersModel.AvailableTeasers
                .Select(teaser => new TeaserListItemViewModel(teaser,
                    async (TeaserModel t, bool isSelectedFromList) =>
                    {
                        await SelectTeaser(t, isSelectedFromList);
                    })).ToList();

            // The first teaser becomes the default; an empty list yields null here, which
            // clears the teaser just as a missing model does.
            var defaultTeaser = availableTeasersModel.AvailableTeasers.FirstOrDefault();
            if (defaultTeaser == null)
            {
                SlipTeaserViewModel = null;
                return;
            }

            // Passes false because this is an automatic default choice, so the teasers list is not
            // closed.
            await SelectTeaser(defaultTeaser, false);
        }

        public async Task SelectTeaser(TeaserModel selectedTeaser, bool isSelectedFromList)
        {
            // Keeps the outgoing stake so its focus and amount can be carried over, and disposes
            // the outgoing odds before they are replaced.
            if (SlipTeaserViewModel != null)
            {
                _teaserInputStake = SlipTeaserViewModel.InputStake;
                SlipTeaserViewModel.SlipOdds?.DisposeOdds();
            }
            
            // Only the item whose model equals the chosen teaser is marked selected; all others
            // are cleared.
            _teaserListItems?.ForEach(teaserItem => teaserItem.IsSelected = teaserItem.TeaserModel == selectedTeaser);

            // The teaser stake borrows the parlay's to-pay calculation but is capped by the
            // teaser's own MaxStake.
            var teaserInputStake = new InputStakeViewModel(_updateButton, parlayInputStakeType: "teaser")
            {
                CalculateToPayAmount = SlipParlayViewModel?.InputStake?.CalculateToPayAmount,
                MaxStake = selectedTeaser.MaxStake
            };
            // No outcomes or singles are passed; the odds are set straight from the teaser's
            // display and true odds on the next line.
            var teaserOdds = new SlipParlayOddsViewModel(null, teaserInputStake, _updateButton,
                _featureManagerHelper, null);
            teaserOdds.UpdateEnterpriseOdds(selectedTeaser.DisplayOdds, selectedTeaser.TrueOdds);
            // The third argument is true only when more than one teaser is listed; a single teaser
            // or a null list gives false.
            SlipTeaserViewModel = new SlipTeaserViewModel(selectedTeaser, OpenTeasersList, _teaserListItems?.Count() > 1, selectedTeaser.SelectedOutcomeModels,
                teaserOdds, teaserInputStake, _pusherClient, _featureManagerHelper);
            // If the previous stake was focused, focus moves to the new one; if text had been
            // typed, the new stake is incremented by the previous StakeAmount, so the entered
            // amount survives a teaser switch.
            if (_teaserInputStake != null)
            {
                if (_teaserInputStake?.IsFocused ?? false)
                {
                    SlipTeaserViewModel?.InputStake.SelectInputStake();
                }
                if (!string.IsNullOrEmpty(_teaserInputStake?.InputText))
                {
                    SlipTeaserViewModel?.InputStake.IncrementAmountOfInputString(_teaserInputStake.StakeAmount);
                }
            }
            // The new stake becomes the one to carry over on the next selection.
            _teaserInputStake = SlipTeaserViewModel.InputStake;

            // An open teasers list page is pointed at the newly built teaser.
            if (_teasersListPageViewModel != null)
            {
                _teasersListPageViewModel.TeaserSlipViewModel = SlipTeaserViewModel;
            }

            _updateButton();
            // Only a choice made from the list closes it, after a 200 ms delay.
            if (isSelectedFromList)
            {
                await Task.Delay(200);
                await _navigator.CloseTeasersList();
            }
        }

        public void AcceptOddsChange()
        {
            // Parlay odds have their own acceptance path; any other bet type, such as a teaser
            // that is not a parlay, uses its generic AcceptOddsChange.
            var parlayOdds = (SlipBetViewModel as SlipParlayViewModel)?.SlipOdds as SlipParlayOddsViewModel;
            if (parlayOdds != null)
            {
                parlayOdds.AcceptParlayOddsChange();
            }
            else
            {
                SlipBetViewModel.SlipOdds.AcceptOddsChange();
            }
            // SinglesInParlay comes from the constructor or UpdateParlayWithNewData and must not
            // be null here.
            foreach (var singleInParlay in SinglesInParlay)
            {
                singleInParlay.SlipOdds.AcceptOddsChange();
            }

            // Round robins exist only on the parlay view model; each one's odds are accepted in
            // the same way as the parlay's.
            var roundRobins = (SlipBetViewModel as SlipParlayViewModel)?.RoundRobinViewModels;
            if (roundRobins != null)
            {
                foreach (var roundRobin in roundRobins)
                {
                    (roundRobin?.GetSlipRoundRobin()?.SlipOdds as SlipParlayOddsViewModel)?.AcceptParlayOddsChange();
                }
            }

            // Line changes are accepted only when a new offer carries selections.
            if (NewOffer?.SelectionsDictionary != null)
            {
                NewOffer.AcceptLineChanges();
            }
        }

        /// <summary>
        /// True only if some selection reports a changed line; any null along the chain gives
        /// false.
        /// </summary>
        public bool AreAnyLineChanges => NewOffer?.SelectionsDictionary?.Values
            ?.Any(selection => selection?.SlipLine?.IsLineChanged == true) == true;

        public List<SingleInParlay> SinglesInParlay { get; private set; }

        /// <summary>
        /// With the flag set, the parlay is returned directly; otherwise the active bet view model
        /// is cast, which is the teaser when teasers are selected and one exists.
        /// </summary>
        public SlipParlayViewModel GetSlipParlay(bool shouldNotGetTeaser = false)
        {
            if (shouldNotGetTeaser) return SlipParlayViewModel;
            return (SlipParlayViewModel)SlipBetViewModel;
        }

        public bool AreTeasersAvailable
        {
            get => _areTeasersAvailable;
            set
            {
                // Turning teasers off refreshes the button and clears the selection, the
                // remembered stake, the list page and the shared default teaser; either way the
                // new value is stored in the static default.
                SetProperty(ref _areTeasersAvailable, value, onChanged: () =>
                {
                    if (!value)
                    {
                        _updateButton();
                        AreTeasersSelected = false;
                        _teaserInputStake = null;
                        _teasersListPageViewModel = null;
                        DefaultTeasersViewModel = null;
                    }

                    DefaultTeasersAvailable = value;
                });
            }
        }

        public bool AreTeasersSelected
        {
            // Selection counts only while teasers are available, so losing availability reads as
            // not selected even though the field keeps its value.
            get => _areTeasersSelected && AreTeasersAvailable;
            set => SetProperty(ref _areTeasersSelected, value, onChanged: () =>
            {
                _updateButton();
                // Moves focus between stakes: switching to teasers from a focused parlay stake or
                // any focused round robin stake focuses the teaser stake; switching back from a
                // focused teaser stake focuses the parlay stake.
                if (value && SlipParlayViewModel.InputStake.IsFocused)
                {
                    SlipTeaserViewModel?.InputStake?.SelectInputStake();
                }
                else
                {
                    if (SlipParlayViewModel.RoundRobinViewModels?.Any(roundRobin =>
                            roundRobin?.GetSlipRoundRobin()?.InputStake?.IsFocused == true) == true)
                    {
                        SlipTeaserViewModel?.InputStake?.SelectInputStake();
                    }
                    else
                    {
                        if (!value && (SlipTeaserViewModel?.InputStake.IsFocused ?? false))
                        {
                            SlipParlayViewModel.InputStake.SelectInputStake();
                        }
                    }
                }
            });
        }

        public SlipTeaserViewModel SlipTeaserViewModel
        {
            get
            {
                // With no teaser of its own, the container shows the shared default, reset so it
                // appears inert: amount cleared, stake disabled, odds invalid and no teaser model
                // selected.
                if (_slipTeaserViewModel == null)
                {
                    DefaultTeasersViewModel?.InputStake.ClearAmountOfInputString();
                    DefaultTeasersViewModel?.InputStake.UpdateEnabledStatus(false);
                    DefaultTeasersViewModel?.SlipOdds.SetOddsValidity(false);
                    if (DefaultTeasersViewModel != null)
                    {
                        DefaultTeasersViewModel.SelectedTeaserModel = null;
                    }
                    return DefaultTeasersViewModel;
                }
                return _slipTeaserViewModel;
            }
            // Every assignment, including null, is also published to the shared default, so
            // clearing the teaser here clears it for later containers too.
            private set => SetProperty(ref _slipTeaserViewModel, value, onChanged: () => { DefaultTeasersViewModel = value; });
        }
        
        /// <summary>
        /// If teasers are selected but no teaser view model exists, the parlay is used.
        /// </summary>
        public override SlipBetViewModel SlipBetViewModel => !AreTeasersSelected ? SlipParlayViewModel : (SlipTeaserViewModel ?? SlipParlayViewModel);
        
        public SlipParlayViewModel SlipParlayViewModel
        {
            get => _slipParlayViewModel;
            private set => SetProperty(ref _slipParlayViewModel, value);
        }

        public TeasersListPageViewModel TeasersListPageViewModel => _teasersListPageViewModel;

        /// <summary>
        /// Hides share bet on the teaser and keeps the page so SelectTeaser can update it while it
        /// is open.
        /// </summary>
        private void OpenTeasersList()
        {
            SlipTeaserViewModel.ShareBetVisible = false;
            _teasersListPageViewModel = new TeasersListPageViewModel(_teaserListItems, SlipTeaserViewModel);
            _navigator.OpenTeasersList(_teasersListPageViewModel);
        }

        public Xamarin.Forms.Command OpenTeaserInfoCommand { get; }

        /// <summary>The enterprise bet type this container places: teaser when teasers are selected, else parlay.</summary>
        public Api.Wager.Contracts.Bet BetType => new Api.Wager.Contracts.Bet { Type = AreTeasersSelected ? BetTypeModels.Teaser.EnterpriseKey : BetTypeModels.Parlay.EnterpriseKey };

        private void OpenTeaserInfo()
        {
            _navigator.OpenInfoPage(Strings.TeaserHelpTitle, Strings.TeaserHelpText);
        }

        /// <summary>
        /// Raises the change notification on every set, even when the value is unchanged.
        /// </summary>
        public bool IsParlayVisible
        {
            get => _isParlayVisible;
            set
            {
                _isParlayVisible = value;
                OnPropertyChanged(nameof(IsParlayVisible));
            }
        }
        
        public void UpdateParlayWithNewData(List<BaseSelectedOutcomeModel> selectedOutcomeModels,
            List<SingleInParlay> singlesInParlay, bool areRoundRobinsAvailable)
        {
            // While the card requires action or the parlay is locked, nothing is updated, not even
            // SinglesInParlay.
            if (IsInActionRequiredCard || SlipParlayViewModel.IsLockedToUpdates)
                return;

            if (!selectedOutcomeModels.AnyAndNotNull())
            {
                SlipParlayViewModel.AreOutcomesRelated = true;
            }

            SinglesInParlay = singlesInParlay;
            // Re-reads the shared availability, which another container may have changed.
            AreTeasersAvailable = DefaultTeasersAvailable;
            SlipParlayViewModel.UpdateParlay(selectedOutcomeModels, singlesInParlay, areRoundRobinsAvailable);
        }
    }
}
