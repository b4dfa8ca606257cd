/*
 * Page that shows the league picker view under a balance header titled with the league picker
 * string.
 */
using ALVITIA.Native.Arena;
using ALVITIA.Native.Views.PlayerPages.Navigation;
using ALVITIA.Gaming.Views;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Pages.PlayerPages
{
    public class LeaguePickerPage : ALVITIA.Native.Arena.ContentPage
    {
        public LeaguePickerPage()
        {
            // An empty title removes the text from the back button on pages pushed above this one.
            Xamarin.Forms.NavigationPage.SetBackButtonTitle(this, "");
            Xamarin.Forms.NavigationPage.SetTitleView(this, CustomToolbarRightSideView.GetBalanceAppHeader(Strings.PlayerNavLeaguePickerTitle));
            Content = new LeaguePickerPageView();
        }
    }
}
