using ALVITIA.Gaming.Pages;
using ALVITIA.Gaming.ViewModels;

namespace ALVITIA.Gaming
{
    public partial class App
    {
        /// <summary>
        /// The main tabbed page takes the loaded view model and becomes the app's page.
        /// </summary>
        partial void ShowMainTabbedPage(MainPageViewModel viewModel)
        {
            var mainTabbedPage = new MainTabbedPage();
            mainTabbedPage.Reset(viewModel);
            MainPage = mainTabbedPage;
        }
    }
}
