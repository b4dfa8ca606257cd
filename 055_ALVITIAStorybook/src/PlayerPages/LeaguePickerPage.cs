/*
 * Builds a storybook page that shows the league player picker view on a dark background, bound to
 * a view model built around the scout API client taken from the app's dependency locator.
 */
using ALVITIA.Native;
using ALVITIA.Native.Api.Scout;
using ALVITIA.Native.Arena;
using ALVITIA.Native.ViewModels.PlayerPages.Navigation;
using ALVITIA.Native.Views.PlayerPages.Navigation;
using Xamarin.Forms;

namespace ALVITIA.Storybook.PlayerPages
{
    public class LeaguePickerPage : ALVITIA.Native.Arena.ContentPage
    {
        public LeaguePickerPage()
        {
            Title = "League Player Picker";
            BackgroundColor = ArenaColors.Get(ColorName.Obsidian, 900);

            var scoutApiClient = NativeApp.Instance.DependencyLocator.Get<IScoutApiClient>();

            var leaguePlayerPickerViewModel = new LeaguePlayerPickerViewModel(null, null, null, scoutApiClient);
            // The view gets its data through BindingContext, so the view model is created first.
            var leaguePickerPageView = new LeaguePickerPageView
            {
                BindingContext = leaguePlayerPickerViewModel
            };

            Content = leaguePickerPageView;
        }
    }
}
