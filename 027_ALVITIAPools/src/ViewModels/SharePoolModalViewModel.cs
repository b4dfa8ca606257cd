/*
 * Drives a modal that lets the user share a pool's invitation code. The constructor sets fixed
 * defaults, wires the confirm, cancel and terms commands, and starts an unawaited marketing-offer
 * load. If that load finds an entry keyed "PoolsReferAFriendLarge" whose callout splits on '|'
 * into at least three parts, it replaces the title, description and sub-description and may also
 * store a terms link and show an image. Confirm closes the popup first, then refreshes the user
 * profile and passes a message plus deep link to the platform IShare service. The terms command
 * depends on the link captured by the offer load and does nothing until it is set.
 */
using System;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.ViewModels;
using Xamarin.Forms;
using ALVITIA.Gaming.Networking;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Models;
using ALVITIA.Gaming.Api.MarketingOfferApi;
using ALVITIA.Inf.WebViewIntegration;
using Rg.Plugins.Popup.Extensions;
using ALVITIA.Gaming.DependencyServices;
using ALVITIA.Inf.Native.Interfaces;

namespace ALVITIA.Pools.ViewModels
{
    public class SharePoolModalViewModel : BaseViewModel
    {
        private readonly IGamingNetworkEngine _gamingNetworkEngine;
        /// <summary>
        /// Invitation code shown on the confirm button and appended to both the share text and the
        /// deep link query.
        /// </summary>
        private readonly string _poolKey;

        private Command _confirmCommand;
        private Command _cancelCommand;
        private bool _isPageOpen;
        private bool _isPageVisible;
        private bool _bigiconVisible;
        private bool _descriptionVisible;
        private bool _formattedTextVisible;
        private bool _subDescriptionVisible;
        private Color _backgroundColor;
        private string _confirmationTitle;
        private string _confirmationButtonText;
        private ImageSource _bigIcon;
        private string _fundsNeededDescription;
        private string _confirmationDescription;
        private string _confirmationSubDescription;
        /// <summary>
        /// Only LoadMarketingItemsAsync sets this, and only when the offer has a Deeplink. It is a
        /// plain field with no change notification, and while it is null GoToOfferTerms does
        /// nothing.
        /// </summary>
        private string _confirmationSubDescriptionHyperLink;
        private Color _bigiconColor;

        private FormattedString _confirmationFormattedText;

        private readonly INavigationContext _navigationContext;

        public Color BackgroundColor
        {
            get { return _backgroundColor; }
            set { SetProperty(ref _backgroundColor, value); }
        }

        public string ButtonText { get; }

        public Command ConfirmCommand
        {
            get { return _confirmCommand; }
            set { SetProperty(ref _confirmCommand, value); }
        }

        public Command CancelCommand
        {
            get { return _cancelCommand; }
            set { SetProperty(ref _cancelCommand, value); }
        }

        public bool SubDescriptionVisible
        {
            get { return _subDescriptionVisible; }
            set { SetProperty(ref _subDescriptionVisible, value); }
        }

        public bool IsPageOpen
        {
            get { return _isPageOpen; }
            set { SetProperty(ref _isPageOpen, value); }
        }

        public bool IsPageVisible
        {
            get { return _isPageVisible; }
            set { SetProperty(ref _isPageVisible, value); }
        }

        public bool DescriptionVisible
        {
            get { return _descriptionVisible; }
            set { SetProperty(ref _descriptionVisible, value); }
        }

        public bool FormattedTextVisible
        {
            get { return _formattedTextVisible; }
            set { SetProperty(ref _formattedTextVisible, value); }
        }

        public bool BigIconVisible
        {
            get { return _bigiconVisible; }
            set { SetProperty(ref _bigiconVisible, value); }
        }

        public string ConfirmationTitle
        {
            get { return _confirmationTitle; }
            set { SetProperty(ref _confirmationTitle, value); }
        }

        public string ConfirmationButtonText
        {
            get { return _confirmationButtonText; }
            set { SetProperty(ref _confirmationButtonText, value); }
        }

        public Color BigIconColor
        {
            get { return _bigiconColor; }
            set { SetProperty(ref _bigiconColor, value); }
        }

        public string FundsNeededDescription
        {
            get { return _fundsNeededDescription; }
            set { SetProperty(ref _fundsNeededDescription, value); }
        }

        public string ConfirmationDescription
        {
            get { return _confirmationDescription; }
            set { SetProperty(ref _confirmationDescription, value); }
        }

        public string ConfirmationSubDescription
        {
            get { return _confirmationSubDescription; }
            set { SetProperty(ref _confirmationSubDescription, value); }
        }

        public FormattedString ConfirmationFormattedText
        {
            get { return _confirmationFormattedText; }
            set { SetProperty(ref _confirmationFormattedText, value); }
        }

        public ImageSource BigIcon
        {
            get { return _bigIcon; }
            set { SetProperty(ref _bigIcon, value); }
        }

        public Command OfferTermsClicked { get; set; }

        private readonly IMarketingOfferApiClient _marketingOfferApiClient;
        private readonly MarketingOfferApiClient.MarketingZones _marketingZones;

        public Command OnClose
        {
            // Each read of this getter builds a new Command. Running it only sets IsPageOpen to
            // false and does not pop the popup.
            get { return new Command(() => { IsPageOpen = false; }); }
        }

        public SharePoolModalViewModel(string poolKey, IGamingNetworkEngine gamingNetworkEngine,
            IGamingNavigationContext navigationContext, IMarketingOfferApiClient marketingOfferApiClient,
            MarketingOfferApiClient.MarketingZones marketingZones)
        {
            _poolKey = poolKey;
            _navigationContext = navigationContext;
            _marketingOfferApiClient = marketingOfferApiClient;
            _marketingZones = marketingZones;
            _gamingNetworkEngine = gamingNetworkEngine;
            // Black at 0.6 alpha gives a translucent dim behind the modal.
            BackgroundColor = new Color(0, 0, 0, .6);
            ConfirmationTitle = "";
            ConfirmationButtonText = "CONFIRM";
            // The popup is popped before SharePool runs. SharePool is async void and is not
            // awaited, so the command finishes before the share completes.
            ConfirmCommand = new Command(async () =>
            {
                await _navigationContext.PopPopupAsync(true);
                SharePool();
            });
            CancelCommand = new Command(async () => { await _navigationContext.PopPopupAsync(true); });
            ConfirmationDescription = "";
            DescriptionVisible = false;
            FormattedTextVisible = false;
            ConfirmationFormattedText = new FormattedString();
            ConfirmationSubDescription = "";
            SubDescriptionVisible = false;
            SubDescriptionVisible = true;
            DescriptionVisible = true;
            // The cast requires the resource under this key to hold a Color.
            BigIconColor = (Color) Application.Current.Resources["FB_MONEY_TEXT"];
            BigIconVisible = false;
            // Replaces the "CONFIRM" text set above, so a key of "AB12" shows "Share code: AB12".
            ConfirmationButtonText = "Share code: " + _poolKey;
            OfferTermsClicked = new Command(GoToOfferTerms);
            // Not awaited, so bound views show the defaults first and receive the offer values
            // whenever the call returns, possibly after the page is already visible.
            GetMarketingItems();
        }

        /// <summary>
        /// Lets the constructor start the load without awaiting it. Exceptions are caught here so
        /// they cannot escape an async void method.
        /// </summary>
        private async void GetMarketingItems()
        {
            try
            {
                await LoadMarketingItemsAsync();
            }
            catch (Exception)
            {
                // The offer is optional; the empty defaults stay when it cannot be loaded.
            }
        }

        private async Task LoadMarketingItemsAsync()
        {
            // The zone enum is passed as an int, and the result is used as a dictionary keyed by
            // offer name.
            var marketingOffers = await _marketingOfferApiClient.GetMultipleMarketingOffers((int) _marketingZones);
            if (marketingOffers != null && marketingOffers.Count > 0)
            {
                // When the key is absent, bigOffer stays null and the checks below leave the
                // defaults in place.
                marketingOffers.TryGetValue("PoolsReferAFriendLarge", out var bigOffer);
                if (bigOffer != null && bigOffer.Callout != null)
                {
                    // A callout of "Title|Body|Terms" gives three parts that map to title,
                    // description and sub-description. "A|B" gives only two, so nothing changes.
                    // Parts after the third are ignored.
                    var calloutBundle = bigOffer.Callout.Split('|');
                    if (calloutBundle.Length > 2)
                    {
                        ConfirmationTitle = calloutBundle[0] ?? "";
                        ConfirmationDescription = calloutBundle[1] ?? "";
                        ConfirmationSubDescription = calloutBundle[2] ?? "";
                        // The image is shown only when a Deeplink is also present.
                        if (bigOffer.Deeplink != null)
                        {
                            _confirmationSubDescriptionHyperLink = bigOffer.Deeplink;
                            if (bigOffer.Image != null)
                            {
                                // The Uri constructor throws on a relative or malformed string.
                                // GetMarketingItems catches that, but the title and description
                                // texts assigned above are kept.
                                BigIcon = ImageSource.FromUri(new Uri(bigOffer.Image));
                                BigIconVisible = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same wrapper pattern as GetMarketingItems, so the confirm command can start the share
        /// without awaiting it.
        /// </summary>
        private async void SharePool()
        {
            try
            {
                await SharePoolAsync();
            }
            catch (Exception)
            {
                // Sharing is skipped when the profile cannot be refreshed.
            }
        }

        private async Task SharePoolAsync()
        {
            // The profile is refreshed on every share. A null result ends the share silently.
            UserProfileModel currentUser = await PoolsApp.Instance.DependencyLocator
                .Get<IUserProfileModule>()
                .UpdateAndGetUserInfoAsync();
            if (currentUser == null)
                return;
            var baseUrl = _gamingNetworkEngine.SportsbookBase.BaseUri.ToString();
            // No separator is added, so the result depends on the base URI string ending in '/'.
            // With user "user1" and key "AB12", the link is the base followed by
            // "r/SB/user1?poolKey=AB12".
            string poolDeeplink = baseUrl + "r/SB/" + currentUser.Username + "?poolKey=" + _poolKey;

            // Produces the invitation sentence, a single space, then the deep link.
            string shareMessage = GenerateShareMessage(_poolKey) + " " + poolDeeplink;

            // The first argument is the share title, and the service comes from the Xamarin.Forms
            // DependencyService.
            DependencyService.Get<IShare>().Share("Come and join my Pool", shareMessage);
        }

        /// <summary>
        /// Returns a fixed invitation sentence ending in the pool key held by this instance.
        /// </summary>
        private String GenerateShareMessage(string poolKey)
        {
            return "Join my pool with the following Invitation Code: "
                   + _poolKey;
        }

        /// <summary>
        /// Does nothing until the offer load has stored a link. Otherwise it closes the modal
        /// first, then opens the link in a generic web view titled with
        /// PoolStrings.ReferAFriendTitle.
        /// </summary>
        private async void GoToOfferTerms()
        {
            if (_confirmationSubDescriptionHyperLink != null)
            {
                await _navigationContext.PopPopupAsync(true);
                await WebViewNavigationExtensions.PushWebViewAsync(
                    new GenericWebViewViewModel(_confirmationSubDescriptionHyperLink, PoolStrings.ReferAFriendTitle));
            }
        }
    }
}
