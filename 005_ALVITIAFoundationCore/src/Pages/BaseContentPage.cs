using Xamarin.Forms;

namespace ALVITIA.Foundation
{
    /// <summary>
    /// The content page that the app's pages derive from (XAML names it in ALVITIA.Foundation).
    /// Its callers use only what ContentPage gives.
    /// </summary>
    public class BaseContentPage : ContentPage
    {
    }
}
