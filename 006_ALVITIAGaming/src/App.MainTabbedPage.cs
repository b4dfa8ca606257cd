using ALVITIA.Gaming.Pages;
using ALVITIA.Gaming.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Gaming
{
    /// <summary>
    /// The start's last step: the tabs built on the loaded main page view model become the app's
    /// main page (the navigation context finds the tabs there).
    /// </summary>
    public partial class App
    {
        partial void ShowMainTabbedPage(MainPageViewModel viewModel) => Device.BeginInvokeOnMainThread(() =>
        {
            var page = new MainTabbedPage();
            page.Reset(viewModel);
            MainPage = page;
            // The home page goes in beneath the tab's placeholder; popping to it shows it.
            _ = page.PopHomePageToRoot();
        });
    }
}
