/*
 * Drives a Grid-based switch row whose background box changes color and opacity to match the view
 * model's same-game-parlay flag. The box is refreshed when the binding context is set and when the
 * switch toggles; a toggle is also reported to the tracker. Tapping the label flips the view model
 * flag directly. TopMargin resizes the row and shifts child margins so the total height follows
 * the top inset.
 */
using System;
using System.Threading.Tasks;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.ViewExtensions;
using ALVITIA.SportingEvents.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.SportingEvents.Views
{
    public partial class SameGameParlayTestSwitchViewB : Grid
    {
        private double _topMargin;

        /// <summary>
        /// Looked up from the app's dependency locator on every access instead of being cached.
        /// </summary>
        private IXamarinTracker _xamarinTracker => SportingEventsApp.Instance.DependencyLocator.Get<IXamarinTracker>();

        public SameGameParlayTestSwitchViewB()
        {
            InitializeComponent();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            if (BindingContext is SameGameParlaySwitchViewModel vm)
            {
                SetBackgroundBoxColor();
            }
        }

        private void SwitchToggled(object sender, ToggledEventArgs toggledEventArgs)
        {
            SetBackgroundBoxColor();
            _xamarinTracker?.TrackCustomTapEvent(sender as View, null);
        }

        private async void SetBackgroundBoxColor()
        {
            // Expects the binding context to be a SameGameParlaySwitchViewModel.
            var vm = BindingContext as SameGameParlaySwitchViewModel;

            var targetColor = vm.IsSGPToggledOn ? (Color)Application.Current.Resources["SGP_TOGGLE_TEXT_COLOR"] :
                (Color)Application.Current.Resources["SGP_TOGGLE_ALTERNATE_BACKGROUND_COLOR"];

            // The on state gets opacity 0.2 and the off state 0.7.
            var fadeTo = vm.IsSGPToggledOn ? 0.2 : 0.7;

            // Stops any running fade or color animation so that an earlier toggle cannot finish
            // after the new state is applied.
            BackgroundBoxView.CancelAnimation();
            // On Android the values are set at once, with no animation.
            if (Device.RuntimePlatform == "Android")
            {
                BackgroundBoxView.Opacity = fadeTo;
                BackgroundBoxView.Color = targetColor;
                return;
            }
            // Turning the flag on sets opacity instantly (0 ms); turning it off fades over 400 ms,
            // while the color always animates over 250 ms.
            var fade = vm.IsSGPToggledOn ? BackgroundBoxView.FadeTo(fadeTo, 0) : BackgroundBoxView.FadeTo(fadeTo, 400);
            var color = BackgroundBoxView.ColorTo(BackgroundBoxView.Color, targetColor, c => { BackgroundBoxView.Color = c; }, 250, Easing.CubicInOut);
            await Task.WhenAll(color, fade);
        }

        private void OnSGPLabelTapped(object sender, EventArgs e)
        {
            if (BindingContext is SameGameParlaySwitchViewModel switchViewModel)
            {
                switchViewModel.IsSGPToggledOn = !switchViewModel.IsSGPToggledOn;
            }
        }

        public double TopMargin
        {
            get { return _topMargin; }
            set
            {
                _topMargin = value;
                BackgroundBoxView.Margin = new Thickness(0, TopMargin, 0, 8);
                // With TopMargin 8 the height is 63 and the children's bottom margins are
                // unchanged; with TopMargin 4 the height is 59 and each child's bottom margin
                // grows by 4.
                HeightRequest = 63 - (8 - TopMargin);
                row.Height = HeightRequest;
                Thickness AdjustMargin(View view) => new Thickness(view.Margin.Left, view.Margin.Top, view.Margin.Right, view.Margin.Bottom + (8 - TopMargin));
                SameGameParlaySwitchLabel.Margin = AdjustMargin(SameGameParlaySwitchLabel);
                sgpIcon.Margin = AdjustMargin(sgpIcon);
                switchControl.Margin = AdjustMargin(switchControl);
            }
        }
    }
}
