/*
 * Builds the older-bets page for its route: MyBetsPage on Android and MyBetsPageCV on other
 * platforms. Each gets a navigation title view chosen by a feature flag. On Android the page's
 * AndroidAppear is then called after the header is set. The route value itself is not read.
 */
using ALVITIA.Betting.Pages;
using ALVITIA.Gaming.Pages;
using ALVITIA.Gaming.Routing;
using ALVITIA.Gaming.Xit.ObnoLia;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Native.ViewModels;
using ALVITIA.Native.Views;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Builders
{
    /// <summary>
    /// Factory used to create bets page.
    /// </summary>
    public class OldBetsFactory : IRouteFactory<OldBetsRoute>
    {
        /// <summary>
        /// Creates new Bets page.
        /// </summary>
        public Page BuildPage(OldBetsRoute route)
        {
            Xamarin.Forms.ContentPage page = Device.RuntimePlatform == Device.Android ? new MyBetsPage() : new MyBetsPageCV();

            SetAppHeaderTitleView(page);

            if (Device.RuntimePlatform == Device.Android)
            {
                if (page is MyBetsPage myBetsPage)
                {
                    myBetsPage.AndroidAppear();
                }
                else if (page is MyBetsPageCV myMyBetsPageCV)
                {
                    myMyBetsPageCV.AndroidAppear();
                }
            }

            return page;
        }

        private void SetAppHeaderTitleView(Page page)
        {
            if (page == null)
            {
                return;
            }

            // With the flag on, the header view model gets the shared account balance, the
            // notification bell and the page itself. Otherwise a root-page AppHeader titled for
            // older bets is used, showing only the balance view with padding 8.
            if (FeatureManager.IsObnoLiaHeaderEnabled())
            {
                NavigationPage.SetTitleView(page, new NativeObnoLiaHeaderView
                {
                    BindingContext = new NativeObnoLiaHeaderViewModel(
                        MainTabbedPage.AccountBalanceViewModel,
                        MainTabbedPage.NotificationBellViewModel, page)
                });
            }
            else
            {
                var items = new AppHeaderItems
                {
                    BalanceView = new Gaming.Views.CustomToolbarRightSideView
                    {
                        BindingContext = MainTabbedPage.AccountBalanceViewModel,
                        Padding = new Thickness(8)
                    },
                };

                var header = new AppHeader { IsRootPage = true, Title = Strings.OlderBets, Items = items };

                NavigationPage.SetTitleView(page, header);
            }
        }
    }
}
