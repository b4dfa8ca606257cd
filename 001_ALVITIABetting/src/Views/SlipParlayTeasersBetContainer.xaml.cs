/*
 * Shows or hides the parlay/teaser bet section as the bound view model's IsParlayVisible flag
 * changes, and keeps its height in step with what the parlay or teaser content needs.
 * Binding-context changes and IsParlayVisible notifications both queue UpdateOnChange on the main
 * thread, which swaps the single PropertyChanged subscription held in _viewModel and either
 * expands the grid or starts a collapse animation. The expected-height helpers feed
 * UpdateParentHeights, which animates one tab container from the other's height to its own, and
 * GetYPosition/GetParlaySectionHeight turn measured heights into scroll offsets.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Betting.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ALVITIA.Betting.Models;

namespace ALVITIA.Betting.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SlipParlayTeasersBetContainer : Grid
    {
        /// <summary>
        /// The view model currently subscribed to; UpdateOnChange unsubscribes the previous
        /// instance before replacing it, so only one subscription is live.
        /// </summary>
        private SlipParlayBetContainerViewModel _viewModel;

        public SlipParlayTeasersBetContainer()
        {
            InitializeComponent();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // Deferred to the main thread because it changes layout and visibility.
            Device.BeginInvokeOnMainThread(UpdateOnChange);
        }

        private void UpdateOnChange()
        {
            try
            {
                if (BindingContext is SlipParlayBetContainerViewModel slipParlayBetContainer && slipParlayBetContainer.IsParlayVisible)
                {
                    // Stops a collapse still running from RemoveParlayAnimation so it cannot
                    // shrink the section after it is shown again.
                    this.AbortAnimation("heightChange");

                    if (_viewModel != null)
                    {
                        _viewModel.PropertyChanged -= ParlayViewModelOnPropertyChanged;
                    }

                    _viewModel = slipParlayBetContainer;
                    // The header row is full tab height only when teasers can be picked; otherwise
                    // it shrinks to a plain section header.
                    RowDefinitions[0].Height = _viewModel.AreTeasersAvailable ? ParlayTabsView.DefaultHeight : ParlayTabsView.SectionHeaderHeight;
                    // -1 clears any fixed height left by an animation, so the grid sizes to its
                    // content again.
                    HeightRequest = -1d;
                    IsVisible = true;

                    // Removing before adding keeps exactly one handler even when the same view
                    // model is bound again.
                    _viewModel.PropertyChanged -= ParlayViewModelOnPropertyChanged;
                    _viewModel.PropertyChanged += ParlayViewModelOnPropertyChanged;
                }
                else if (BindingContext == null || BindingContext is SlipParlayBetContainerViewModel viewModel && !viewModel.IsParlayVisible)
                {
                    // Not awaited, so the lines after it run before the collapse finishes.
                    RemoveParlayAnimation();
                    SlipParlayViewModel.DefaultOutcomesRelated = false;
                    IsVisible = false;
                    if (BindingContext == null)
                    {
                        if (_viewModel != null)
                        {
                            _viewModel.PropertyChanged -= ParlayViewModelOnPropertyChanged;
                        }
                    }
                    else if (BindingContext is SlipParlayBetContainerViewModel parlayContainerViewModel)
                    {
                        if (_viewModel != null)
                        {
                            _viewModel.PropertyChanged -= ParlayViewModelOnPropertyChanged;
                        }

                        // The hidden view model stays subscribed so the view reappears when
                        // IsParlayVisible turns true.
                        _viewModel = parlayContainerViewModel;
                        _viewModel.PropertyChanged -= ParlayViewModelOnPropertyChanged;
                        _viewModel.PropertyChanged += ParlayViewModelOnPropertyChanged;
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure is written to the console and swallowed, leaving the view in
                // whatever state it reached.
                Console.WriteLine(e);
            }
        }

        /// <summary>
        /// Only IsParlayVisible changes trigger a refresh; all other properties are ignored.
        /// </summary>
        private void ParlayViewModelOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(SlipParlayBetContainerViewModel.IsParlayVisible))
            {
                Device.BeginInvokeOnMainThread(UpdateOnChange);
            }
        }

        public void ResetTabs()
        {
            TeaserContainer.HeightRequest = ParlayContainer.HeightRequest;
            ParlayTabs.ResetTabs();
        }

        /// <summary>
        /// Collapses the section to zero height over 250 ms; when the slip keyboard is showing it
        /// first waits 100 ms and shortens the animation to 150 ms so the total stays 250 ms.
        /// </summary>
        private async void RemoveParlayAnimation()
        {
            uint delay = 0;
            if (BettingApp.Instance.BetSlipState?.BetSlipViewModel?.Keyboard?.IsVisible == true)
            {
                delay = 100;
                await Task.Delay((int)delay);
            }

            // Uses the same "heightChange" name that UpdateOnChange aborts.
            this.Animate("heightChange", (obj) => HeightRequest = obj, Height, 0, length: 250 - delay, easing: Easing.CubicOut, finished: (v, b) =>
            {
                if (BindingContext == null)
                {
                    IsVisible = false;
                }
                else
                {
                    // Still bound means the section is only hidden, so the fixed height is cleared
                    // for the next time it is shown.
                    HeightRequest = -1d;
                }
            });
        }

        public void UpdateContainerMinHeight()
        {
            // Uses the smaller of the two expected heights, e.g. parlay 97 and teaser 120 gives
            // 97.
            ContainerMinHeight.HeightRequest = Math.Min(GetExpectedParlayHeight(), GetExpectedTeaserHeight());
        }

        /// <summary>
        /// Animates the container being switched to from the other tab's expected height to its
        /// own; false means switching to teasers. When round robins are available and bet options
        /// are expanded, the round-robin stack height is added to the parlay height. Each animation
        /// ends by setting -1 so the container returns to auto sizing.
        /// </summary>
        public void UpdateParentHeights(bool isChangingFromTeasers)
        {
            var areRoundRobinsAvailable = _viewModel?.SlipParlayViewModel?.AreRoundRobinsAvailable == true;

            var parlayHeight = GetExpectedParlayHeight();
            var teaserHeight = GetExpectedTeaserHeight();

            if (areRoundRobinsAvailable && _viewModel?.SlipParlayViewModel?.IsBetOptionsExpanded == true)
            {
                parlayHeight += RRStack.Height;
            }

            if (isChangingFromTeasers)
            {
                var newHeight = parlayHeight;

                ParlayContainer.HeightRequest = teaserHeight;

                this.Animate("heightChange", (obj) => ParlayContainer.HeightRequest = obj, ParlayContainer.HeightRequest, newHeight, easing: Easing.CubicInOut, finished: (b, v) => { ParlayContainer.HeightRequest = -1d; });
            }
            else
            {
                var newHeight = teaserHeight;

                TeaserContainer.HeightRequest = parlayHeight;

                this.Animate("heightChange", (obj) => TeaserContainer.HeightRequest = obj, TeaserContainer.HeightRequest, newHeight, easing: Easing.CubicInOut, finished: (b, v) => { TeaserContainer.HeightRequest = -1d; });
            }
        }

        public double GetYPosition(object bindingContext)
        {
            var container = RRStack.Children;

            if (bindingContext is SlipRoundRobinBetContainerViewModel)
            {
                // Finds the round-robin row whose view model has the same bet slip reference key
                // as the given container.
                var roundRobinRow = container.FirstOrDefault(view => (view as ContentView)?.Content?.BindingContext is SlipRoundRobinViewModel viewModel && viewModel.BetSlipReferenceKey == (bindingContext as SlipRoundRobinBetContainerViewModel).GetSlipRoundRobin().BetSlipReferenceKey);

                if (roundRobinRow != null)
                {
                    // Assumes rows of equal height: row height 40 at index 2 gives 40 × 3 = 120
                    // plus the parlay section height.
                    return roundRobinRow.Height * (container.IndexOf(roundRobinRow) + 1) + GetParlaySectionHeight();
                }
            }
            else if (bindingContext is SlipParlayBetContainerViewModel parlayBetContainerViewModel)
            {
                parlayBetContainerViewModel.GetSlipParlay(false);
                return GetParlaySectionHeight();
            }

            // Unknown contexts and round robins not found in the stack map to 0.
            return 0;
        }

        public double GetParlaySectionHeight()
        {
            if (BindingContext is SlipParlayBetContainerViewModel parlayBetContainerViewModel
                && parlayBetContainerViewModel.SlipParlayViewModel.IsBetOptionsExpanded)
            {
                // When bet options are expanded, the round-robin stack is inside Height, so it is
                // subtracted to leave only the parlay part.
                return Height - RRStack.Height;
            }

            return Height;
        }

        private double GetExpectedTeaserHeight()
        {
            return TeaserPicks.ContentHeight + SlipTeaserView.DefaultHeight;
        }

        private double GetExpectedParlayHeight()
        {
            var areRoundRobinsAvailable = _viewModel?.SlipParlayViewModel?.AreRoundRobinsAvailable == true;
            // Starts at 97, or 143 with rewards, then adds 20 for SGPX, 58 when the wager is over
            // the max limit and splitting is enabled, and the bet-options height when round robins
            // exist; e.g. rewards plus SGPX alone gives 163.
            double requiredHeight = _viewModel?.SlipParlayViewModel?.IsRewardAvailable == true ? SlipParlayView.DefaultHeightWithRewardsAvailable : SlipParlayView.DefaultHeight;

            if(_viewModel?.SlipParlayViewModel?.IsSGPX == true)
            {
                requiredHeight = requiredHeight + SlipParlayView.SGPXDisclaimerHeight;
            }

            var showWagerSplit = _viewModel?.GetSlipParlay(false)?.InputStake.BetSlipPayoutInfoViewModel.IsMaxWagerLimitExceeded == true & _viewModel?.GetSlipParlay(false)?.InputStake.BetSlipPayoutInfoViewModel.IsWagerSplitEnabled == true;

            if(showWagerSplit)
            {
                requiredHeight = requiredHeight + SlipParlayView.WagerSplitHeight;
            }

            requiredHeight += areRoundRobinsAvailable ? BetOptionsView.DefaultHeight : 0;

            return requiredHeight;
        }


        public void UpdateLeftMargin(int size)
        {
            // Only the left margin varies; the top stays 16.
            slipParleyBetView.Margin = new Thickness(size, 16, 0, 0);
        }
    }
}
