/*
 * Backs the refer-a-friend page: it loads the current offer, builds the carousel pages and terms
 * text, and builds the list of share options. Loading runs as a fire-and-forget async method
 * started from the constructor. The bound properties therefore start empty and are filled with
 * change notifications once the offer request finishes. When there is no offer, a single default
 * carousel page is shown with its indicators hidden. Each share option sends the same message,
 * which holds a referral URL built from brand configuration, the username and the active site
 * experience.
 */
using ALVITIA.Gaming.Api.BonusOffers;
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Gaming.DependencyServices;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Gaming.Utilities;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Inf.Native.Controls;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Inf.WebViewIntegration;
using ALVITIA.Native.Utilities;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;
using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
	public class ReferAFriendViewModel : BaseViewModel
    {
        /// <summary>
        /// Replaced as a whole rather than edited, with a manual change notification after each
        /// replacement, because the setter does not raise one.
        /// </summary>
        public ObservableCollection<ReferAFriendCarouselViewModel> CarouselItemsSource { get; private set; }
        /// <summary>
        /// Built only after the offer request finishes, so the share options do not appear until
        /// then.
        /// </summary>
        public List<NavigationListItem> ListItemsSource { get; private set; }

        /// <summary>
        /// Opens a link clicked in the terms text inside a generic web view titled with the terms
        /// title, and handles exceptions with the default handler.
        /// </summary>
        public ICommand LinkCommand { get; }

        private string _referAFriendOfferTermsBody;
        public string ReferAFriendOfferTermsBody
        {
            get => _referAFriendOfferTermsBody;
            set
            {
                if(_referAFriendOfferTermsBody != value)
                {
                    _referAFriendOfferTermsBody = value;
                    OnPropertyChanged(nameof(ReferAFriendOfferTermsBody));
                }
            }
        }

        private string _referAFriendOfferTermsTitle;
        public string ReferAFriendOfferTermsTitle
        {
            get => _referAFriendOfferTermsTitle;
            set
            {
                if(_referAFriendOfferTermsTitle != value)
                {
                    _referAFriendOfferTermsTitle = value;
                    OnPropertyChanged(nameof(ReferAFriendOfferTermsTitle));
                }
            }
        }


        private bool _isActivityIndicatorVisible;
        public bool IsActivityIndicatorVisible
        {
            get => _isActivityIndicatorVisible;
            set
            {
                if (_isActivityIndicatorVisible != value)
                {
                    _isActivityIndicatorVisible = value;
                    OnPropertyChanged(nameof(IsActivityIndicatorVisible));
                }
            }
        }

        /// <summary>
        /// Starts as true so a full carousel shows indicators; it is cleared only when the single
        /// default page is used.
        /// </summary>
        private bool _showCarouselIndicators = true;
        public bool ShowCarouselIndicators
        {
            get => _showCarouselIndicators;
            set
            {
                if (_showCarouselIndicators != value)
                {
                    _showCarouselIndicators = value;
                    OnPropertyChanged(nameof(ShowCarouselIndicators));
                }
            }
        }

        public ReferAFriendViewModel(IAuthenticationModule authenticationModule, IBonusOffersApiClient bonusOffersApiClient, INavigationContext navigationContext)
        {
            // Not awaited: the constructor returns at once, and the page fills in when the offer
            // request completes. A null Identity passes a null username, which interpolates as an
            // empty path segment in the share URL.
            BuildPageAsync(authenticationModule.Identity?.Username, bonusOffersApiClient);

            LinkCommand = new Command<LinkClickedEvent>(e =>
            {
                new GenericWebViewViewModel(e.Url, Strings.ReferAFriendOfferTermsTitle).PushWebViewAsync()
                   .DKHandleExceptionDefault();
            });
        }

        private async void BuildPageAsync(string username, IBonusOffersApiClient bonusOffersApiClient)
        {
            ShowSpinner(true);
            var response = await bonusOffersApiClient.GetReferAFriendOffer();
            ShowSpinner(false);

            string offerTermsBody = "";
            string referAFriendOfferTermsTitle = "";

            // With no offer, the default copy fills page 1, and pages = 2 makes the loop produce
            // only that page, so the indicators are hidden.
            if (response == null || response.BonusOffers.Count == 0)
            {
                ShowCarouselIndicators = false;
                var defaultFirstPageTitle = Strings.ReferAFriendCarouselFirstPageDefaultTitle;

                CarouselItemsSource = BuildCarsouselItemsSource(
                    defaultFirstPageTitle,
                    Strings.ReferAFriendCarouselFirstPageDefaultBody, 2);
            }
            else
            {
                // Only the first offer is used; its legal text becomes the terms body, and the
                // terms title is set only in this branch.
                var firstOffer = response.BonusOffers[0];
                offerTermsBody = firstOffer.LegalText;
                referAFriendOfferTermsTitle = Strings.ReferAFriendOfferTermsTitle;

                CarouselItemsSource = BuildCarsouselItemsSource(firstOffer.ShortOfferCopy, firstOffer.OfferCopy);
            }

            // The carousel is notified before the terms and list are set, so the carousel can
            // render before the share options exist.
            OnPropertyChanged(nameof(CarouselItemsSource));
            ReferAFriendOfferTermsTitle = referAFriendOfferTermsTitle;
            ReferAFriendOfferTermsBody = offerTermsBody;
            ListItemsSource = BuildListItemsSource(username);
            OnPropertyChanged(nameof(ListItemsSource));

        }

        /// <summary>
        /// The pages argument is an exclusive upper bound on page numbers: the default 5 yields
        /// pages 1, 2, 3 and 4, and 2 yields page 1 only.
        /// </summary>
        private ObservableCollection<ReferAFriendCarouselViewModel> BuildCarsouselItemsSource(string shortOfferCopy, string offerCopy, int pages = 5)
        {
            ObservableCollection<ReferAFriendCarouselViewModel> result = new ObservableCollection<ReferAFriendCarouselViewModel>();

            for(int i = 1; i < pages; i++)
            {
                var carouselItem = new ReferAFriendCarouselViewModel(i, shortOfferCopy, offerCopy);
                result.Add(carouselItem);
            }

            return result;
        }

        private void ShowSpinner(bool showSpinner)
        {
            IsActivityIndicatorVisible = showSpinner;
        }

        private List<NavigationListItem> BuildListItemsSource(string username)
        {
            List<NavigationListItem> result = new List<NavigationListItem>();

            var currentSiteExperience = ProductConfigurationModule.ActiveSiteExperience;

            // When no site experience is active, "US-SB" is used as the last URL segment.
            if (currentSiteExperience == null)
                currentSiteExperience = "US-SB";

            string emailTitle = Strings.ReferAFriendShareSubject;
            string messageTitle = Strings.ReferAFriendShareMessage;
            // The message is the localized share text, then a newline, then the referral URL. The
            // URL ends with /r/, the lower-cased app name, the username and the site experience;
            // for example, username player1 with no active experience ends it in /player1/US-SB.
            string shareMessage = $"{messageTitle}\nhttps://{BrandConfigUtility.GetUrlsKey(BrandConfigUtility.UrlDomains.ProtoScheme)}{BrandConfigUtility.GetUrlsKey(BrandConfigUtility.UrlDomains.Www)}.com/r/{BrandConfigUtility.GetAppName().ToLower()}/{username}/{currentSiteExperience}";
            // The subject puts the username in front of the localized share subject; it is used by
            // the email option and the system share sheet.
            string subject = $"{username} {emailTitle}";


            // The three options differ only in the channel: email gets the subject and message,
            // the text message gets the message only, and the system share sheet gets both.
            result.Add(new NavigationListItem(Strings.ReferAFriendViaEmailTitle,
                                              new Command(() => EmailUtility.SendEmail(subject, shareMessage)),
                                              "email.png", pickerTitle: "Choose Option"));

            result.Add(new NavigationListItem(Strings.ReferAFriendViaMessageTitle,
                                              new Command(() => MessageUtility.SendMessage(shareMessage)),
                                              "message.png", pickerTitle: "Choose Option"));

            result.Add(new NavigationListItem(Strings.ReferAFriendViaPersonalLinkTitle,
                                              new Command(() => DependencyService.Get<IShare>().Share(subject, shareMessage)),
                                              "personal_link.png", pickerTitle: "Choose Option"));

            return result;
        }

    }
}
