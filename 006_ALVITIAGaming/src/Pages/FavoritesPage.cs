using ALVITIA.Betting;
using ALVITIA.Gaming.Interfaces;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Pages
{
    /// <summary>
    /// The favorites story's page: a button that shows the favorites widget again after it was
    /// dismissed, through FavoritesViewModel and the favorites storage of the app it runs in (the
    /// gaming app or the Storybook gallery). Written from its story and view model.
    /// </summary>
    public class FavoritesPage : ContentPage
    {
        public FavoritesPage()
        {
            var viewModel = new FavoritesViewModel(BettingApp.Instance.DependencyLocator.Get<IFavoritesLocalStorageService>());
            BindingContext = viewModel;
            Title = "Favorites";
            Content = new Button
            {
                Text = "Show Favorites Widget",
                AutomationId = "FavoritesShowWidgetButton",
                Command = new Command(viewModel.ShowWidget)
            };
        }
    }
}
