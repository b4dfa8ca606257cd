using Xamarin.Forms;

namespace ALVITIA.Gaming.Pages.PlayerPages
{
    /// <summary>
    /// The page of one player, with a PlayerPageViewModel as its binding context. Written from its
    /// callers: the tabs read their analytics page name from it.
    /// </summary>
    public class PlayerPage : ContentPage
    {
    }
}
