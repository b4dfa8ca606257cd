using ALVITIA.Gaming.Views;
using ALVITIA.Gaming.Xit.Views;
using ALVITIA.Native.Interfaces;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Pages
{
    /// <summary>
    /// The In-Game tab's root when the migrated (native) in-game screen is on: the native in-game
    /// view with the minimized bet slip over it.
    /// </summary>
    public class NativeInGamePage : BaseInGamePage
    {
        public NativeInGamePage()
        {
            var grid = new Grid();
            var betSlipView = new MinimizedBetSlipView();

            grid.Children.Add(new NativeInGameView());
            grid.Children.Add(betSlipView);

            SetButtons(betSlipView, null);
            Content = grid;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            StartTrackingFrames(GetType().Name, App.DependencyLocator.Get<IXamarinTracker>());
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            StopTrackingFrames();
        }
    }
}
