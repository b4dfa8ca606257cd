/*
 * Code-behind for a same-game-parlay toggle laid out on a Grid, whose background box follows the
 * bound SameGameParlaySwitchViewModel's IsSGPToggledOn flag. The box is recolored when the binding
 * context becomes that view model and whenever the switch fires Toggled, each time animating to a
 * green or gray application resource. Tapping the label flips the flag directly on the view model.
 * TopMargin resizes the view and shifts its children.
 */
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.ViewExtensions;
using ALVITIA.SportingEvents.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.SportingEvents.Views
{
    public partial class SameGameParlaySwitchView : Grid
    {
        private const double BackgroundBoxBottomMargin = 8;

        /// <summary>
        /// Resolved from the app's dependency locator on every access; tracking is skipped when the
        /// locator yields null.
        /// </summary>
        private IXamarinTracker _xamarinTracker => SportingEventsApp.Instance.DependencyLocator.Get<IXamarinTracker>();

        private double _topMargin;

        public SameGameParlaySwitchView()
        {
            InitializeComponent();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            if (BindingContext is SameGameParlaySwitchViewModel)
            {
                SetBackgroundBoxColor();
            }
        }

        private void SwitchToggled(object sender, ToggledEventArgs toggledEventArgs)
        {
            SetBackgroundBoxColor();
            _xamarinTracker?.TrackCustomTapEvent(sender as View, null);
        }
        
        private void SetBackgroundBoxColor()
        {
            // Throws if BindingContext is not a SameGameParlaySwitchViewModel, so this must only
            // run once that context is set.
            var finalBackgroundBoxColor = (BindingContext as SameGameParlaySwitchViewModel).IsSGPToggledOn ? (Color)Application.Current.Resources["SGP_TOGGLE_BACKGROUND_GREEN"] :  (Color)Application.Current.Resources["SGP_TOGGLE_BACKGROUND_GRAY"];

            // Cancelling first and starting from the box's current color lets a quick re-toggle
            // animate onward from wherever the previous animation stopped.
            BackgroundBoxView.CancelAnimation();
            BackgroundBoxView.ColorTo(BackgroundBoxView.Color, finalBackgroundBoxColor, c => BackgroundBoxView.Color = c, 250);
        }

        private void OnSGPLabelTapped(object sender, EventArgs e)
        {
            if (BindingContext is SameGameParlaySwitchViewModel viewModel)
            {
                viewModel.IsSGPToggledOn = !viewModel.IsSGPToggledOn;
            }
        }

        public double TopMargin
        {
            get => _topMargin;
            set
            {
                _topMargin = value;
                BackgroundBoxView.Margin = new Thickness(0, TopMargin, 0, BackgroundBoxBottomMargin);
                // Example: TopMargin 2 gives the box margins of 2 top and 8 bottom, and
                // HeightRequest 63 - (8 - 2) = 57, which the row height then matches.
                HeightRequest = 63 - (BackgroundBoxBottomMargin - TopMargin);
                row.Height = HeightRequest;

                //Set the desired margin, as iOS will not respect negative :(
                //https://stackoverflow.com/questions/64103845/xamarin-and-net-maui-grid-with-negative-margin-not-respecting-in-ios-devices-bu
                Func<View, Thickness> setMargin = (View view) => new Thickness(view.Margin.Left, view.Margin.Top, view.Margin.Right, view.Margin.Bottom + (BackgroundBoxBottomMargin - TopMargin));
                // Each child's bottom margin grows by 8 - TopMargin (6 for TopMargin 2), added to
                // its current value, so repeated assignments accumulate.
                SameGameParlaySwitchLabel.Margin = setMargin(SameGameParlaySwitchLabel);
                plusIcon.Margin = setMargin(plusIcon);
                switchControl.Margin = setMargin(switchControl);
            }
        }

        private void SetAutomationIdsForTesting()
        {
            switchControl.AutomationId = "switch_same-game-parlay-view";
        }
    }
}
