/*
 * Shows a Parlay/Teasers tab strip bound to a SlipParlayBetContainerViewModel, with a bar that
 * slides under the selected tab. The strip starts in section-header form, where only a label and a
 * divider show, until ConvertFromSectionHeader reveals the tabs. Each tab tap flips
 * AreTeasersSelected on the view model. It also asks a parent SlipParlayTeasersBetContainer to
 * update its minimum height before the flip and its heights after. It then animates the tabs and
 * bar and reports the tap to the tracker.
 */
using System;
using ALVITIA.Betting.ViewModels;
using ALVITIA.Inf.Native.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Betting.Views
{
    public partial class ParlayTabsView : Grid
    {
        /// <summary>
        /// Half of the view's width, used both as the bar's width and as its x offset under the
        /// Teasers tab; for example, a width of 400 gives 200.
        /// </summary>
        private double _halfScreenWidth;
        private SlipParlayBetContainerViewModel _viewModel;
        private ALVITIA.Native.Interfaces.IXamarinTracker _xamarinTracker => BettingApp.Instance.DependencyLocator.Get<ALVITIA.Native.Interfaces.IXamarinTracker>();
        private readonly double DeselectedOpacity = 0.35;
        private readonly double SelectedOpacity = 1;
        private readonly uint TabSelectionAnimationDuration = 100;
        private readonly Easing TabSelectionAnimationEasing = Easing.CubicInOut;

        public static double SectionHeaderHeight = 40;
        public static double DefaultHeight = 42;

        public ParlayTabsView()
        {
            InitializeComponent();

            ConvertToSectionHeader();

            // Screen width is only a first estimate until layout reports a real Width.
            _halfScreenWidth = AppHelper.ScreenSize.Width / 2;
            SelectedBar.WidthRequest = _halfScreenWidth;

            SizeChanged += OnSizeChanged;
        }

        private void OnSizeChanged(object sender, EventArgs e)
        {
            if (Width > 0)
            {
                _halfScreenWidth = Width / 2;
                SelectedBar.WidthRequest = _halfScreenWidth;
                // Unsubscribes after the first positive width, so later resizes leave the bar
                // width alone unless ConvertFromSectionHeader recomputes it.
                SizeChanged -= OnSizeChanged;
            }
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // The teaser choice is read from the previous view model before it is replaced, so the
            // new one keeps it; with no previous view model it is false.
            var areTeasersSelected = _viewModel?.AreTeasersSelected ?? false;

            _viewModel = BindingContext as SlipParlayBetContainerViewModel;
            if (_viewModel != null)
            {
                _viewModel.AreTeasersSelected = areTeasersSelected;
            }
            else
            {
                // Without a usable view model the tabs fall back to showing Parlay as selected.
                ResetTabs();
            }
        }

        public void ResetTabs()
        {
            if (_viewModel != null)
            {
                _viewModel.AreTeasersSelected = false;
            }

            ParlayTab.Opacity = SelectedOpacity;
            TeasersTab.Opacity = DeselectedOpacity;
            SelectedBar.TranslationX = 0;
        }

        public void ConvertToSectionHeader()
        {
            SectionHeaderDivider.IsVisible = ParlayLabel.IsVisible = true;
            ParlayTab.IsVisible = TeasersTab.IsVisible = SelectedBar.IsVisible = false;
        }

        public void ConvertFromSectionHeader()
        {
            // Recomputed from the current Width, so the bar matches the laid-out size rather than
            // the screen estimate.
            _halfScreenWidth = Width / 2;
            SelectedBar.WidthRequest = _halfScreenWidth;

            SectionHeaderDivider.IsVisible = ParlayLabel.IsVisible = false;
            ParlayTab.IsVisible = TeasersTab.IsVisible = SelectedBar.IsVisible = true;
        }

        private async void ParlayTab_Clicked(object sender, EventArgs e)
        {
            // Ignores taps on the tab that is already selected, and taps before a view model is
            // bound.
            if (_viewModel is null || !_viewModel.AreTeasersSelected)
            {
                return;
            }

            // Both handlers keep this order: parent minimum height first, then the flag change,
            // then the parent height update.
            UpdateParentMinContainerHeight();

            _viewModel.AreTeasersSelected = false;
            UpdateParentHeights(true);

            // The fades are not awaited, so they run alongside the bar slide; the tracker call
            // waits only for the slide.
            ParlayTab.FadeTo(SelectedOpacity, TabSelectionAnimationDuration, TabSelectionAnimationEasing);
            TeasersTab.FadeTo(DeselectedOpacity, TabSelectionAnimationDuration, TabSelectionAnimationEasing);
            await SelectedBar.TranslateTo(0, 0, TabSelectionAnimationDuration, TabSelectionAnimationEasing);

            _xamarinTracker.TrackCustomTapEvent(sender as View, null);
        }

        private async void TeasersTab_Clicked(object sender, EventArgs e)
        {
            if (_viewModel is null || _viewModel.AreTeasersSelected)
            {
                return;
            }

            UpdateParentMinContainerHeight();

            _viewModel.AreTeasersSelected = true;
            UpdateParentHeights(false);

            TeasersTab.FadeTo(SelectedOpacity, TabSelectionAnimationDuration, TabSelectionAnimationEasing);
            ParlayTab.FadeTo(DeselectedOpacity, TabSelectionAnimationDuration, TabSelectionAnimationEasing);
            // Slides the bar right by half the width, for example 200 when the width is 400.
            await SelectedBar.TranslateTo(_halfScreenWidth, 0, TabSelectionAnimationDuration, TabSelectionAnimationEasing);

            _xamarinTracker.TrackCustomTapEvent(sender as View, null);
        }

        private void UpdateParentHeights(bool isChangingFromTeasers = false)
        {
            // Does nothing unless the direct parent is a SlipParlayTeasersBetContainer.
            if (Parent is SlipParlayTeasersBetContainer slipParlayTeasersBetContainer)
            {
                slipParlayTeasersBetContainer.UpdateParentHeights(isChangingFromTeasers);
            }
        }

        private void UpdateParentMinContainerHeight()
        {
            if (Parent is SlipParlayTeasersBetContainer slipParlayTeasersBetContainer)
            {
                slipParlayTeasersBetContainer.UpdateContainerMinHeight();
            }
        }
    }
}
