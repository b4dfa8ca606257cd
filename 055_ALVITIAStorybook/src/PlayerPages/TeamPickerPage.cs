/*
 * Builds a storybook page that shows the team player picker view. The view is bound to a view
 * model built from fixed arguments and the scout API client from the dependency locator, and a
 * sample matchup string is set as the current selection before binding.
 */
using ALVITIA.Native;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Views.PlayerPages.Navigation;
using Xamarin.Forms;
namespace ALVITIA.Storybook.PlayerPages
{
    public class TeamPickerPage : ALVITIA.Native.Arena.ContentPage
    {
        public TeamPickerPage()
        {
            Title = "Team Player Picker";
            BackgroundColor = ArenaColors.Get(ColorName.Background, 900);
            
            var scoutApiClient = NativeApp.Instance.DependencyLocator.Get<ALVITIA.Native.Api.Scout.IScoutApiClient>();
            // The lambda argument ignores its input and does nothing.
            ALVITIA.Native.ViewModels.PlayerPages.Navigation.TeamPlayerPickerViewModel viewModel = new(339, "3", "88808", _ => { }, null, scoutApiClient);
            viewModel.CurrentlySelectedMatchup = "09/19/2024 - Toronto Blue Jays @ New York Mets";

            var view = new TeamPickerPageView
            {
                BindingContext = viewModel
            };

            Content = view;
        }
    }
}
