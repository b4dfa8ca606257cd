using Xamarin.Forms;

namespace ALVITIA.Gaming.Pages
{
    /// <summary>
    /// The page of a league's game lines. The minimized bet slip and the slider games button show
    /// on it.
    /// </summary>
    public class GameLinesPage : ContentPage
    {
    }
}
