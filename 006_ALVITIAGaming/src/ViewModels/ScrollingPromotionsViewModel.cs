/*
 * Loads marketing offers for a set of zones, either from the API or from a response passed in.
 * Each offer becomes a PromotionViewModel that records its position, optionally preceded by a
 * sportsbook co-branding tile. The constructor starts a load and SetPromotions can rerun it; a
 * flag makes an overlapping call return at once. A null fetch keeps the earlier list and sets
 * visibility from whether the last good response had any zones. Visibility drives two derived
 * flags, one for the view-all label and one for a placeholder box. Impressions go to the tracker
 * with promotion and device details, and the view-all command opens the promos deeplink.
 */
using Xamarin.Forms;
using System.Windows.Input;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Inf.Native.Interfaces;
using System.Collections.Generic;
using System;
using ALVITIA.Gaming.Api.MarketingOfferApi;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Utilities;
using Xamarin.Essentials;
using System.Linq;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Ident.Location.Interfaces;
using ALVITIA.Gaming.Networking;
using System.Threading.Tasks;

namespace ALVITIA.Gaming.ViewModels
{
    public class ScrollingPromotionsViewModel : BaseViewModel
    {
        private List<PromotionViewModel> _promotionsItemsSource;
        private IMarketingOfferApiClient _marketingOfferApiClient;
        private readonly IGamingNavigationContext _navigationContext;
        private readonly IGamingNetworkEngine _gamingNetworkEngine;
        private Dictionary<string, MarketingOfferResponse> _previousMarketingOffersResponse;
        private bool _arePromotionsVisible = false;
        private MarketingOfferApiClient.MarketingZones _marketingZones;
        private IXamarinTracker _tracker;
        private IAuthenticationModule _authenticationModule;
        private IGeoLocationModule _geolocationModule;
        private List<PromotionViewModel> promotionViewModels;
        private bool _isViewAllLabelDisabled = false;
        public ICommand ViewAllPromosCommand { get; }

        public Task Loading { get; private set; }

        private bool _forceHidePromos;
        Dictionary<string, MarketingOfferResponse> _marketingZoneResponse;
        private bool _showSportsbookCobranding = false;

        /// <summary>
        /// When forceHidePromos is set the constructor returns early, so Loading,
        /// ViewAllPromosCommand and every dependency field stay null.
        /// </summary>
        public ScrollingPromotionsViewModel(IMarketingOfferApiClient marketingOfferApiClient, IGamingNavigationContext navigationContext, MarketingOfferApiClient.MarketingZones marketingZones, IGamingNetworkEngine networkEngine,
            bool isVisibleByDefault = true, bool isViewAllLabelDisabled = true, bool forceHidePromos = false, Dictionary<string, MarketingOfferResponse> marketingZoneResponse = null, 
            bool showSportsbookCobranding = false)
        {
            _forceHidePromos = forceHidePromos;
            if (_forceHidePromos)
            {
                _arePromotionsVisible = false;
                _isViewAllLabelDisabled = true;
                return;
            }
            _isViewAllLabelDisabled = isViewAllLabelDisabled;
            _arePromotionsVisible = isVisibleByDefault;
            _marketingZones = marketingZones;
            _marketingOfferApiClient = marketingOfferApiClient;
            _navigationContext = navigationContext;
            _gamingNetworkEngine = networkEngine;
            _showSportsbookCobranding = showSportsbookCobranding;
            // The services are resolved only under the real App. Otherwise they stay null, and
            // impression tracking fails inside its own catch.
            if (Application.Current is App)
            {
                _tracker = App.DependencyLocator.Get<IXamarinTracker>();
                _authenticationModule = App.DependencyLocator.Get<IAuthenticationModule>();
                _geolocationModule = App.DependencyLocator.Get<IGeoLocationModule>();
            }
            _marketingZoneResponse = marketingZoneResponse;
            // Loading is started but not awaited; the first impression is tracked once it
            // completes.
            Loading = LoadPromotions();
            // The continuation runs whether loading succeeded or not. With no promotions, index 0
            // is out of range and the impression is silently dropped.
            Loading.ContinueWith(_ => TrackPromoImpression(0));
            ViewAllPromosCommand = new Command(ViewAllPromotions);
        }
        public List<PromotionViewModel> PromotionsItemsSource
        {
            get { return _promotionsItemsSource; }
            set
            {
                _promotionsItemsSource = value;
                OnPropertyChanged(nameof(PromotionsItemsSource));
                // FirstPromotion is derived from the list, so it is notified together with it.
                OnPropertyChanged(nameof(FirstPromotion));
            }
        }
        public PromotionViewModel FirstPromotion
        {
            get
            {
                return _promotionsItemsSource?.FirstOrDefault();
            }
        }

        public bool ArePromotionsVisible
        {
            get { return _arePromotionsVisible; }
            set
            {
                _arePromotionsVisible = value;
                OnPropertyChanged(nameof(ArePromotionsVisible));
                OnPropertyChanged(nameof(IsAllPromotionsLabelVisible));
                OnPropertyChanged(nameof(IsPromoBoxviewVisible));
            }
        }

        public bool IsAllPromotionsLabelVisible
        {
            // The label shows only when promotions are visible and the label is enabled; the box
            // view is its exact inverse.
            get { return ArePromotionsVisible && !_isViewAllLabelDisabled; }
        }

        public bool IsPromoBoxviewVisible
        {
            get { return !IsAllPromotionsLabelVisible; }
        }

        private bool _isMarketingOffersCallBeingMade = false;

        private async Task LoadPromotions()
        {
            if (_forceHidePromos)
            {
                return;
            }

            // A second call made while a load is in flight returns at once and does not wait for
            // that load.
            if (_isMarketingOffersCallBeingMade)
            {
                return;
            }
            _isMarketingOffersCallBeingMade = true;

            Dictionary<string, MarketingOfferResponse> newMarketingOffersResponse;
            if (_marketingZoneResponse == null)
            {
                newMarketingOffersResponse = await _marketingOfferApiClient.GetMultipleMarketingOffers((int)_marketingZones);
                // Zones whose offer is null are dropped, and the null-conditional keeps a null API
                // result null.
                newMarketingOffersResponse = newMarketingOffersResponse?.Where(keyValue => keyValue.Value != null).ToDictionary(kv => kv.Key, kv => kv.Value);
            }
            else
            {
                newMarketingOffersResponse = _marketingZoneResponse;
            }

            if (newMarketingOffersResponse == null)
            {
                // The list is left as it was, and visibility falls back to whether the previous
                // stored response had any zones.
                ArePromotionsVisible = _previousMarketingOffersResponse != null && _previousMarketingOffersResponse.Keys.Count > 0;
                _isMarketingOffersCallBeingMade = false;
                return;
            }
            _previousMarketingOffersResponse = newMarketingOffersResponse;
            _isMarketingOffersCallBeingMade = false;

            promotionViewModels = new List<PromotionViewModel>();
            int promotionLocation = 0;
            // The co-branding tile needs both the constructor flag and the product setting. It
            // takes position 0 and shifts the API offers by one, so with two zones the positions
            // are 0, 1 and 2.
            if (_showSportsbookCobranding && ProductConfig.ProductConfigurationModule.ActiveProductConfig.NativeDisplaySportsbookPartnerCobrandingInPromoBanner)
            {
                string sportsbookCobrandingIconUrl = ProductConfig.ProductConfigurationModule.ActiveProductConfig != null
                    ? $"{ProductConfig.ProductConfigurationModule.ActiveProductConfig.S3AssetHost}SportsbookPartnerPromoIcon.png"
                    : "";
                var sportbookPartnerMarketingOffer = new MarketingOfferResponse
                {
                    Image = sportsbookCobrandingIconUrl,
                    Deeplink = ""
                };
                promotionViewModels.Add(new PromotionViewModel(_navigationContext, sportbookPartnerMarketingOffer, _marketingZones, promotionLocation));
                promotionLocation++;
            }

            // Promotion positions follow the dictionary's enumeration order of zone keys.
            foreach (string marketingZone in newMarketingOffersResponse.Keys)
            {
                var marketingOffer = newMarketingOffersResponse[marketingZone];
                promotionViewModels.Add(new PromotionViewModel(_navigationContext, marketingOffer, _marketingZones, promotionLocation));
                promotionLocation++;
            }

            // An empty list hides the carousel. Visibility is set before the list is published.
            ArePromotionsVisible = promotionViewModels.Count > 0;
            PromotionsItemsSource = promotionViewModels;
        }

        public async Task SetPromotions()
        {
            await LoadPromotions();
        }

        private void ViewAllPromotions()
        {
            // The link is the brand's deeplink scheme followed by a fixed promos path.
            _navigationContext.HandleDeeplink(BrandConfigUtility.GetDeeplinkFormat() + "://sb/promos");
        }

        /// <summary>
        /// promotion is a zero-based index into the current list, and the reported location is
        /// one-based, so index 0 is sent as 1. An out-of-range index or a missing service throws
        /// inside the try, and the event is not sent.
        /// </summary>
        public void TrackPromoImpression(int promotion)
        {
            try
            {
                // The time is taken in UTC and formatted with the current culture's short time and
                // date patterns.
                var now = DateTime.UtcNow;
                var trackerData = new Dictionary<string, object>
                {
                    ["promotionLocation"] = promotion + 1,
                    ["promotionDeeplink"] = promotionViewModels[promotion].MarketingOffer.Deeplink ?? "Promo Deeplink not found",
                    ["promotionImageUrl"] = promotionViewModels[promotion].MarketingOffer.Image ?? "Promo Image not found",
                    ["marketingZone"] = _marketingZones.ToString(),
                    ["userKey"] = _authenticationModule.Identity?.UserKey,
                    ["timeStamp"] = now.ToShortTimeString() + " UTC, " + now.ToShortDateString(),
                    ["Manufacturer"] = DeviceInfo.Manufacturer,
                    ["Model"] = DeviceInfo.Model,
                    ["location"] = _geolocationModule.Location ?? "Unknown Location",
                };
                _tracker?.TrackEvent("PromotionImpression", trackerData);
            }
            catch (Exception)
            {
                //ignore
            }
        }
    }
}
