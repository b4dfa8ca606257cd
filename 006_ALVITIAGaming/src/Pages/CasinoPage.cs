/*
 * Casino tab page: each time it appears, it turns black and, if the tracker is the gaming one,
 * counts a casino root screen view. SetContentAsync shows a skeleton until the casino module
 * returns the lobby view, then scrolls the first visible list.
 */
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Casino;
using ALVITIA.Casino.Views.Lobby;
using ALVITIA.Native;
using ALVITIA.Native.Accessibility;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Views;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Pages
{
    public class CasinoPage : ContentPage
    {
        public bool HasLoaded;
        private const int NETWORK_BAR_HEIGHT = 48;

        protected override void OnAppearing()
        {
            base.OnAppearing();

            this.BackgroundColor = Color.Black;

            // Other tracker implementations skip the count.
            if (App.DependencyLocator.Get<IXamarinTracker>() is GamingXamarinTracker tracker)
                tracker.IncrementRootPageScreenCount(GamingXamarinTracker.RootPage.bottom_nav_casino, null);
        }

        public async void SetContentAsync()
        {
            Content = new CasinoLobbySkeletonView();
            var content = await NativeApp.Instance.DependencyLocator.Get<CasinoModule>().GetLobbyContentViewAsync(null, false);
            // On null content the skeleton placeholder stays on screen.
            if (content != null)
            {
                Content = content;
                var listViews = this.GetChildren<ScrollPositionListView>();
                var casinoLobbyListView = listViews.FirstOrDefault(x => x.GetIsVisible(this));
                if (casinoLobbyListView != null)
                {
                    // Waits 100 ms after the new content is set before scrolling to 48, the
                    // network bar height.
                    await Task.Delay(100);
                    casinoLobbyListView.SetScrollPosition(NETWORK_BAR_HEIGHT);
                }
            }
        }
    }
}
