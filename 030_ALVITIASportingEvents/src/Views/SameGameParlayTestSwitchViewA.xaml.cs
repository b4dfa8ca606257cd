/*
 * Code-behind for a variant of the same-game-parlay toggle on a Grid, bound to
 * SameGameParlaySwitchViewModel. Whenever the context becomes that view model or the switch fires
 * Toggled, the background box animates to one fixed color resource, whatever the flag's state.
 * Tapping the label flips IsSGPToggledOn directly, and TopMargin resizes the view and shifts two
 * labels, an icon and the switch.
 */
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.ViewExtensions;
using ALVITIA.SportingEvents.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.SportingEvents.Views
{
    public partial class SameGameParlayTestSwitchViewA : Grid
    {
        private const double BackgroundBoxBottomMargin = 8;

        /// <summary>
        /// Resolved from the app's dependency locator on every access; tracking is skipped when the
        /// locator yields null.
        /// </summary>
        private IXamarinTracker _xamarinTracker => SportingEventsApp.Instance.DependencyLocator.Get<IXamarinTracker>();

        private double _topMargin;

        public SameGameParlayTestSwitchViewA()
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
            // The same resource is picked regardless of IsSGPToggledOn, so once an animation
            // completes, later calls animate from that color to itself.
            var finalBackgroundBoxColor = (Color)Application.Current.Resources["SGP_TOGGLE_TEXT_COLOR"];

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
                // Example: TopMargin 10 gives HeightRequest 63 - (8 - 10) = 65, so any top margin
                // above 8 makes the view taller than 63.
                HeightRequest = 63 - (BackgroundBoxBottomMargin - TopMargin);
                row.Height = HeightRequest;

                //Set the desired margin, as iOS will not respect negative :(
                //https://stackoverflow.com/questions/64103845/xamarin-and-net-maui-grid-with-negative-margin-not-respecting-in-ios-devices-bu
                Func<View, Thickness> setMargin = (View view) => new Thickness(view.Margin.Left, view.Margin.Top, view.Margin.Right, view.Margin.Bottom + (BackgroundBoxBottomMargin - TopMargin));
                SameGameParlaySwitchLabel.Margin = setMargin(SameGameParlaySwitchLabel);
                // Each child's bottom margin is offset by 8 - TopMargin (-2 for TopMargin 10),
                // added to its existing value on every assignment.
                SameGameParlaySwitchLabel2.Margin = setMargin(SameGameParlaySwitchLabel2);
                sgpIcon.Margin = setMargin(sgpIcon);
                switchControl.Margin = setMargin(switchControl);
            }
        }
    }
}
