/*
 * Represents one marketing offer in a scrolling list, exposing its image and callout. On click it
 * records a tracking event and then navigates to the offer's deep link. Links already in the
 * brand's deeplink format go straight to the navigation context; others are first resolved through
 * the deep link API. The tracker, authentication and geolocation modules come from the dependency
 * locator only when the running application is App.
 */
using System;
using ALVITIA.Gaming.Api.DeepLinkApi;
using ALVITIA.Gaming.Api.MarketingOfferApi;
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Ident.Location.Interfaces;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Utilities;
using Xamarin.Essentials;
using Xamarin.Forms;
using System.Collections.Generic;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Native.ViewModels;

namespace ALVITIA.Gaming.ViewModels
{
    public class PromotionViewModel
    {
        public Command OnClickCommand { get; }
        public string ImageSource { get; }
        public string CalloutText { get; }
        
        private string _url;
        
        private IXamarinTracker _tracker;
        MarketingOfferApiClient.MarketingZones _marketingZones;
        public MarketingOfferResponse MarketingOffer;
        private IAuthenticationModule _authenticationModule;
        private IGeoLocationModule _geolocationModule;
        private IGamingNavigationContext _navigationContext;
        /// <summary>
        /// This is the zero-based position of the offer in its scroll view; tracking reports it
        /// one-based.
        /// </summary>
        private int _promotionIndexInScrollView;

        public PromotionViewModel(IGamingNavigationContext navigationContext, MarketingOfferResponse marketingOffer, MarketingOfferApiClient.MarketingZones marketingZones, int promotionIndexInScrollView)
        {
            MarketingOffer = marketingOffer;
            ImageSource = marketingOffer.Image;
            CalloutText = marketingOffer.Callout;
            _marketingZones = marketingZones;
            _navigationContext = navigationContext;
            _promotionIndexInScrollView = promotionIndexInScrollView;
            if (Xamarin.Forms.Application.Current is App)
            {
                _tracker = App.DependencyLocator.Get<IXamarinTracker>();
                _authenticationModule = App.DependencyLocator.Get<IAuthenticationModule>();
                _geolocationModule = App.DependencyLocator.Get<IGeoLocationModule>();
            }
            OnClickCommand = new Command(() =>
            {
                // Tracking runs first and synchronously. RedirectUser is async void, so the
                // command returns before navigation finishes and its errors never reach the
                // caller.
                TrackClick();
                RedirectUser(marketingOffer);
            });
        }

        async void RedirectUser(MarketingOfferResponse marketingOffer)
        {
            try
            {
                _url = marketingOffer.Deeplink;

                // Links without the brand's deeplink format are resolved through the deep link
                // API. A null or empty resolved URL ends the redirect without navigating.
                if (!_url.Contains(BrandConfigUtility.GetDeeplinkFormat()))
                {
                    var deepLinkApi = App.DependencyLocator.Get<IDeepLinkApiClient>();

                    var response = await deepLinkApi.GetDeepLink(new Uri(marketingOffer.Deeplink), 0);

                    if (response.Url == null || response.Url == "")
                    {
                        return;
                    }
                    _url = response.Url;
                }

                // A URL of zero or one characters is ignored.
                if (_url.Length > 1)
                {
                    _navigationContext.HandleDeeplink(_url, true);
                }
            }
            // Mute navigation errors here as the string makes no sense to the user. 
            catch { }


        }

        void TrackClick()
        {
            var now = DateTime.UtcNow;
            // Index 2 is reported as promotionLocation 3. A missing deeplink, image or location is
            // replaced by placeholder text, while a missing user key is stored as null. The time
            // stamp is UTC written with the current culture's short time and date formats.
            Dictionary<string, object> CarouselViewProperties = new Dictionary<string, object>
            {
                { "promotionLocation", _promotionIndexInScrollView + 1 },
                { "promotionDeeplink", MarketingOffer.Deeplink ?? "Promo Deeplink not found"},
                { "promotionImageUrl", MarketingOffer.Image ?? "Promo Image not found"},
                { "marketingZone", _marketingZones.ToString() },
                { "userKey", _authenticationModule.Identity?.UserKey},
                { "timeStamp", now.ToShortTimeString() + " UTC, " + now.ToShortDateString()},
                { "Manufacturer", DeviceInfo.Manufacturer},
                { "Model", DeviceInfo.Model},
                { "location", _geolocationModule.Location ?? "Unknown Location"}

            };
            // No event is sent when the tracker was not resolved.
            _tracker?.TrackEvent("PromotionClicked", CarouselViewProperties);
        }
    }
}
