/*
 * Grid view for the right side of the toolbar, plus a factory that puts a new instance into an
 * AppHeader as its balance view.
 */
using ALVITIA.Gaming.Pages;
using ALVITIA.Native.Arena;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CustomToolbarRightSideView : Grid
    {
        public CustomToolbarRightSideView()
        {
            InitializeComponent();
        }

        public static AppHeader GetBalanceAppHeader(string title = null)
        {
            var appHeader = new AppHeader
            {
                Items = new AppHeaderItems
                {
                    BalanceView = new CustomToolbarRightSideView
                    {
                        BindingContext = MainTabbedPage.AccountBalanceViewModel,
                        Padding = 8
                    }
                }
            };

            // A null title leaves the header's Title as AppHeader sets it.
            if (title != null)
            {
                appHeader.Title = title;
            }

            return appHeader;
        }
    }
}
