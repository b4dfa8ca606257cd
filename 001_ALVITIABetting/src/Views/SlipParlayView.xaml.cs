/*
 * Draws the parlay row of the bet slip, holding the fixed heights the container uses to predict
 * its size, and shows a feature bubble listing the parlay's selected outcomes. After each
 * binding-context change it keeps hold of the last SlipParlayViewModel and asks a parent
 * SlipParlayTeasersBetContainer to recompute heights.
 */
using System;
using ALVITIA.Betting.ViewModels;
using ALVITIA.Native.Interfaces;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Threading.Tasks;
using ALVITIA.Native;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Native.ViewModels.Sportsbook;
using ALVITIA.Native.Accessibility;

namespace ALVITIA.Betting.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SlipParlayView : Grid
    {
        public static readonly double DefaultHeight = 97d;
        public static readonly double DefaultHeightWithRewardsAvailable = 143d;
        public static readonly double SGPXDisclaimerHeight = 20d;
        public static readonly double WagerSplitHeight = 58;
        /// <summary>
        /// The bubble gets 50 per outcome plus a 16 margin on each side, capped at 228.
        /// </summary>
        public static readonly double IncludesSgpXItemHeight = 50;
        public static readonly double IncludesSgpXMaxHeight = 228;
        public static readonly double IncludesSgpXMargin = 16;
        public static readonly double IncludesSgpArrowOffset = -60;
        public static readonly double IncludesSgpStackLayoutSpacing = 6;

        private IPopupUtility _popupUtil;
        private SlipParlayViewModel _viewModel;

        public SlipParlayView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Event handler; does nothing when feature bubbles are disabled, or when the view model is
        /// missing or shown inside an action-required card.
        /// </summary>
        private async void AddFeatureBubbleAsync(object sender, EventArgs e)
        {
            if (!FeatureManager.IsFeatureBubblesEnabled())
            {
                return;
            }

            var bindingContext = BindingContext;
            if (!(bindingContext is SlipParlayViewModel viewModel) || viewModel.IsInActionRequiredCard)
            {
                return;
            }

            // Pixels divided by density give device-independent units, matching the layout sizes.
            var screenWidth = DeviceDisplay.MainDisplayInfo.Width / DeviceDisplay.MainDisplayInfo.Density;

            if (_popupUtil == null)
            {
                // Resolved on first use and reused after that.
                _popupUtil = NativeApp.Instance.DependencyLocator.Get<IPopupUtility>();
            }

            var height = (viewModel.SelectedOutcomeModels.Count * IncludesSgpXItemHeight) + (IncludesSgpXMargin * 2);

            // For example, 3 outcomes give 150 + 32 = 182, while 5 give 282, which is capped to
            // 228.
            height = height > IncludesSgpXMaxHeight ? IncludesSgpXMaxHeight : height;

            await Task.Delay(100);

            // The bubble spans the screen width minus both margins and is anchored to
            // IncludesStackLayout, shifted up by its own height.
            await _popupUtil.ShowFeatureBubble(FeatureBubbleViewModel.GetParlayIncludesViewModel(screenWidth - (IncludesSgpXMargin * 2), height, new SlipParlayIncludesView { BindingContext = viewModel }, IncludesSgpArrowOffset), IncludesStackLayout, new Point(0, -height), true, 50);
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            if (BindingContext is SlipParlayViewModel vm)
            {
                _viewModel = vm;
            }
            else
            {
                // Any non-parlay or null context is replaced with the last parlay view model; this
                // assignment runs this method again, which then takes the branch above.
                BindingContext = _viewModel;
            }

            UpdateParentHeights();
        }

        private void UpdateParentHeights()
        {
            if (Parent is SlipParlayTeasersBetContainer container)
            {
                // False makes the container animate the teaser container from the parlay height to
                // the teaser height.
                container.UpdateParentHeights(false);
            }
        }
    }
}
