/*
 * Fills a refer-a-friend promo with offer text fetched from the bonus offers service, falling back
 * to local strings when none comes back. The constructor stores its services, sets the badge image
 * and starts the fetch without waiting. The confirmation texts therefore arrive after
 * construction, through property change notifications. The offer-terms command opens a
 * refer-a-friend page built on the same authentication, bonus-offer and navigation services.
 */
using System;
using ALVITIA.Gaming.Api.BonusOffers;
using ALVITIA.Gaming.Api.MarketingOfferApi;
using ALVITIA.Gaming.Networking;
using ALVITIA.Gaming.Pages;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.ViewModels;
using Xamarin.Forms;
using INavigationContext = ALVITIA.Inf.Native.Interfaces.INavigationContext;

namespace ALVITIA.Pools.ViewModels
{
    public class ReferAFriendPromoViewModel : BaseViewModel
    {
        private readonly IGamingNetworkEngine _gamingNetworkEngine;
        private readonly INavigationContext _navigationContext;
        private readonly IBonusOffersApiClient _bonusOffersApiClient;
        private readonly IAuthenticationModule _authenticationModule;
        private readonly MarketingOfferApiClient.MarketingZones _marketingZones;

        private ImageSource _bigIcon;
        public Command OfferTermsClicked { get; set; }

        private string _confirmationTitle;
        private string _confirmationDescription;
        private string _confirmationSubDescription;
        private string _confirmationSubDescriptionHyperLink;
        public string ConfirmationTitle
        {
            get { return _confirmationTitle; }
            set
            {
                this.SetProperty<string>(ref this._confirmationTitle, value, nameof(ConfirmationTitle), null);
            }
        }
        public string ConfirmationDescription
        {
            get { return _confirmationDescription; }
            set
            {
                this.SetProperty<string>(ref this._confirmationDescription, value, nameof(ConfirmationDescription), null);
            }
        }
        public string ConfirmationSubDescription
        {
            get { return _confirmationSubDescription; }
            set
            {
                this.SetProperty<string>(ref this._confirmationSubDescription, value, nameof(ConfirmationSubDescription), null);
            }
        }
        public ImageSource BigIcon
        {
            get { return _bigIcon; }
            set
            {
                this.SetProperty(ref this._bigIcon, value, nameof(BigIcon), null);
            }
        }

        /// <summary>
        /// The gaming navigation context is stored as the general INavigationContext, which is all
        /// GoToOfferTerms needs to push a page.
        /// </summary>
        public ReferAFriendPromoViewModel(IGamingNetworkEngine gamingNetworkEngine, ALVITIA.Native.Interfaces.IGamingNavigationContext navigationContext, IBonusOffersApiClient bonusOffersApiClient, IAuthenticationModule authenticationModule, MarketingOfferApiClient.MarketingZones marketingZones)
        {
            _navigationContext = navigationContext;
            _bonusOffersApiClient = bonusOffersApiClient;
            _authenticationModule = authenticationModule;
            _marketingZones = marketingZones;
            _gamingNetworkEngine = gamingNetworkEngine;
            OfferTermsClicked = new Command(() =>GoToOfferTerms());
            // A string converts implicitly to a file-based ImageSource, so this names an image
            // resource.
            BigIcon = "raf_badge";

            GetMarketingItems();
        }

        /// <summary>
        /// The constructor does not wait for this method, so the confirmation texts stay null until
        /// the request completes.
        /// </summary>
        private async void GetMarketingItems()
        {
            var response = await _bonusOffersApiClient.GetReferAFriendOffer();
            // Only the first bonus offer is shown: its short copy becomes the title and its full
            // copy the description. A null response or an empty offer list gives the PoolStrings
            // fallbacks instead.
            if (response != null && response.BonusOffers.Count > 0)
            {
                ConfirmationTitle = response.BonusOffers[0].ShortOfferCopy;
                ConfirmationDescription = response.BonusOffers[0].OfferCopy;
                ConfirmationSubDescription = "Offer Terms";
            }
            else
            {
                ConfirmationTitle = PoolStrings.ReferAFriendTitle;
                ConfirmationDescription = PoolStrings.ReferAFriendBody;
                ConfirmationSubDescription = PoolStrings.ReferAFriendViaPersonalLinkTitle;
            }
        }

        /// <summary>
        /// Each call builds a new view model and page and pushes the page without awaiting it, so
        /// repeated taps push repeated pages.
        /// </summary>
        void GoToOfferTerms()
        {
            ReferAFriendViewModel viewModel = new ReferAFriendViewModel(_authenticationModule, _bonusOffersApiClient, _navigationContext);
            ReferAFriendPage offerTermsPage = new ReferAFriendPage()
            {
                BindingContext = viewModel
            };

            _navigationContext.PushAsync(offerTermsPage);
        }
    }
}
