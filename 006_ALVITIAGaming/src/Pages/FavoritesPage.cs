using ALVITIA.Gaming.Interfaces;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Pages
{
    /// <summary>
    /// The favorites story's page: a button that shows the favorites widget again after it was
    /// dismissed, through FavoritesViewModel and the app's favorites storage. Written from its
    /// story and view model.
    /// </summary>
    public class FavoritesPage : ContentPage
    {
        public FavoritesPage()
        {
            var viewModel = new FavoritesViewModel(App.DependencyLocator.Get<IFavoritesLocalStorageService>());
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
