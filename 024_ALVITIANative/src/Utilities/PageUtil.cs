/*
 * Finds the page on screen. It takes the navigation from MainPage: either MainPage itself when it
 * is a NavigationPage, or the current tab when that tab is a NavigationPage. The top modal page
 * wins over the top of the navigation stack. The result is then unwrapped from a TabbedPage to its
 * current tab, and from a NavigationPage to its current page, one level each.
 */
using System.Linq;
using Xamarin.Forms;

namespace ALVITIA.Native.Utilities
{
    public static class PageUtil
    {
        /// <summary>
        /// Returns current page. Need to cast returned page into appropriate type depending on app.
        /// </summary>
        public static Page GetCurrentPage()
        {
            var navigation = GetNavigation();
            if (navigation is null)
            {
                return null;
            }

            Page page = null;

            // An open modal covers the navigation stack, so its top page is used first.
            if (navigation.ModalStack?.Any() == true)
            {
                page = navigation.ModalStack.Last();
            }
            else if (navigation.NavigationStack?.Any() == true)
            {
                page = navigation.NavigationStack.Last();
            }

            // The TabbedPage is unwrapped first, so that a NavigationPage inside its current tab
            // is unwrapped by the next check.
            if (page is TabbedPage tabbedPage)
            {
                page = tabbedPage.CurrentPage;
            }

            if (page is NavigationPage navigationPage)
            {
                page = navigationPage.CurrentPage;
            }

            return page;
        }

        private static INavigation GetNavigation()
        {
            if (Application.Current?.MainPage is NavigationPage)
            {
                return Application.Current.MainPage.Navigation;
            }

            // A NavigationPage in another tab is ignored; only the selected tab counts, and any
            // other MainPage yields null.
            if (Application.Current?.MainPage is TabbedPage tabbedPage
                && tabbedPage.CurrentPage is NavigationPage navPage)
            {
                return navPage.Navigation;
            }

            return null;
        }
    }
}
