/*
 * Builds a search screen with no navigation bar by stacking a native search view and a minimized
 * bet slip view in one grid, then hands that bet slip to the base page.
 */
using ALVITIA.Gaming.Views;
using ALVITIA.Gaming.Xit.Views;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Page = Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page;

namespace ALVITIA.Gaming.Pages
{
    public class SearchPage : MinimizedBetSlipPage
    {
        public SearchPage()
        {
            NavigationPage.SetHasNavigationBar(this, false);

            var grid = new Grid();
            var betSlipView = new MinimizedBetSlipView();

            grid.Children.Add(new NativeSearchView());
            // Both children share the grid's single cell, so adding the bet slip second draws it
            // above the search view.
            grid.Children.Add(betSlipView);

            this.SetMinimizedBetSlip(betSlipView);
            Page.SetUseSafeArea(On<iOS>(), true);

            Content = grid;
        }
    }
}
