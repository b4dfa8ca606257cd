/*
 * Page that shows the team picker view under a balance header whose title depends on the optional
 * argument.
 */
using ALVITIA.Native.Arena;
using ALVITIA.Native.Views.PlayerPages.Navigation;
using ALVITIA.Gaming.Views;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Pages.PlayerPages
{
    public class TeamPickerPage : ALVITIA.Native.Arena.ContentPage
    {
        public TeamPickerPage(string title = null)
        {
            // With no title the league picker title is used. Otherwise the argument is formatted
            // into the team picker title string.
            title = (title == null ? Strings.PlayerNavLeaguePickerTitle : string.Format(Strings.PlayerNavTeamPickerTitle, title));
            Xamarin.Forms.NavigationPage.SetBackButtonTitle(this, "");
            Xamarin.Forms.NavigationPage.SetTitleView(this, CustomToolbarRightSideView.GetBalanceAppHeader(title));
            Content = new TeamPickerPageView();
        }
    }
}
