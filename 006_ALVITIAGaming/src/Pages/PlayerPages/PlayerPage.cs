using ALVITIA.Gaming.TemplateSelectors;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Native.Views.PlayerPages;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Pages.PlayerPages
{
    /// <summary>
    /// The page of one player (the players' links, sb/player/{id}): the player page view with a
    /// PlayerPageViewModel as its binding context, its rows drawn by the player page's template
    /// selector. The tabs read their analytics page name from it.
    /// </summary>
    public class PlayerPage : ContentPage
    {
        public PlayerPage(PlayerPageViewModel viewModel)
        {
            NavigationPage.SetBackButtonTitle(this, "");
            BindingContext = viewModel;
            Content = new PlayerPageView { ItemTemplate = new PlayerPageTemplateSelector() };
        }
    }
}
