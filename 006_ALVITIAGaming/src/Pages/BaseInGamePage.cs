using ALVITIA.Gaming.Interfaces;
using ALVITIA.Gaming.Utilities.FrameRateTrackingDelegates;
using ALVITIA.Gaming.Views;
using ALVITIA.Native.Interfaces;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Pages
{
    /// <summary>
    /// The root page of the In-Game tab: it hosts the minimized bet slip and the slider games
    /// button over its content, and measures the dropped frames while it is on screen where the
    /// platform provides a frame rate tracker.
    /// </summary>
    public abstract class BaseInGamePage : MinimizedBetSlipPage
    {
        private AbstractFrameRateTracker _frameRateTracker;

        public View SliderGamesButton { get; private set; }

        protected void SetButtons(MinimizedBetSlipView minimizedBetSlip, View sliderGamesButton)
        {
            SetMinimizedBetSlip(minimizedBetSlip);
            SliderGamesButton = sliderGamesButton;
            sliderGamesButton.BindingContext = App.DependencyLocator.Get<ISliderGamesButtonViewModel>();
        }

        /// <summary>
        /// Each time the page appears (a page pushed over it popped too), the slider games button
        /// is shown or hidden for it before the base appearing logic runs, as LeagueSelectionPage does.
        /// </summary>
        protected override void OnAppearing()
        {
            Utilities.SliderGamesButtonUtil.ShouldShowOrHide(this, App.DependencyLocator.Get<Inf.Native.Interfaces.INavigationContext>());
            base.OnAppearing();
        }

        protected void StartTrackingFrames(string pageName, IXamarinTracker tracker)
        {
            _frameRateTracker = DependencyService.Get<AbstractFrameRateTracker>();
            _frameRateTracker?.StartTrackingFrames(FrameRateTrackingMode.RealFPS, 0, new PercentDroppedFRTDelegate(pageName, tracker));
        }

        protected void StopTrackingFrames()
        {
            _frameRateTracker?.StopTrackingFrames();
            _frameRateTracker = null;
        }
    }
}
