/*
 * Page view model for the multi-product casino page; it sets up a scrolling promotions view for
 * that page's marketing zone.
 */
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Interfaces;
using ALVITIA.Gaming.Api.MarketingOfferApi;
using System.Collections.ObjectModel;
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Gaming.Networking;

namespace ALVITIA.Gaming.ViewModels
{
    public class MultiProductCasinoPageViewModel : BaseViewModel
    {
        public ScrollingPromotionsViewModel ScrollingPromotionsViewModel { get; private set; }
        public ObservableCollection<NavigationListGroup> ItemsSource { get; private set; }
        public MultiProductCasinoPageViewModel(IGamingNavigationContext _navigationContext, IMarketingOfferApiClient marketingOfferApiClient, IGamingNetworkEngine gamingNetworkEngine) 
        {
            // The promotions are fetched for the MultiprodCasinoPage marketing zone.
            ScrollingPromotionsViewModel = new ScrollingPromotionsViewModel(marketingOfferApiClient, _navigationContext, MarketingOfferApiClient.MarketingZones.MultiprodCasinoPage, gamingNetworkEngine);
        }
    }
}
