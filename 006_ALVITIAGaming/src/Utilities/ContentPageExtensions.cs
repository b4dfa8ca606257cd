using Xamarin.Forms;

namespace ALVITIA.Gaming.Utilities
{
    /// <summary>
    /// Puts the app header (the page's title at the top of the navigation bar) on a page that is
    /// pushed without one.
    /// </summary>
    public static class ContentPageExtensions
    {
        public static void AddAppHeader(this ContentPage page)
        {
            NavigationPage.SetTitleView(page, new ALVITIA.Native.Arena.AppHeader { Title = page.Title });
        }
    }
}
