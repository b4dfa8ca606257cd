/*
 * Shows one rollover bonus offer on a modal page. The constructor copies the display text from the
 * offer, wraps the legal text in a styled HTML document, splits the headline around a fixed phrase
 * and picks font sizes by device class. Claiming sends the offer id to the bonus offers client.
 * Only when that returns true does it open the secure deposit flow, and it pops the modal once the
 * deposit reports success. A false result shows an error message instead, and a separate command
 * hides it. Every settable property raises a change notification for binding.
 */
using ALVITIA.Gaming.Api.BonusOffers;
using ALVITIA.Gaming.Api.MissionsApi;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Utilities;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
    public class RolloverBonusDepositPageViewModel : GamingBaseViewModel
    {
        private IGamingNavigationContext _navigationContext;
        private IBonusOffersApiClient _bonusOffersApiClient;
        private string _primaryCopy;
        private string _primaryCopySection1;
        private string _primaryCopySection2;
        private string _primaryCopySection3;
        private string _offerMatchPercentage;
        private string _offerMatchMaximumAmount;
        private string _secondaryCopy;
        private string _primaryCTA;
        private string _secondaryCTA;
        private string _thirdCTA;
        private string _termsAndConditionsBody;
        private bool _expandTermsAndConditions;
        private bool _isErrorMessageVisible;
        private int _bonusOfferId;

        private string _responsibleGamingHelpText;

        private double _screenHeight;

        public ICommand ClaimBonusCommand { get; }
        public ICommand DismissCommand { get; }
        public ICommand DismissErrorMessageCommand { get; }
        /// <summary>
        /// ShortOfferCopy must not be null, because the PrimaryCopy setter splits it at once. The
        /// headline sections are therefore parsed twice, once in that setter and again at the end
        /// of the constructor.
        /// </summary>
        public RolloverBonusDepositPageViewModel(IGamingNavigationContext navigationContext, 
            IBonusOffersApiClient bonusOffersApiClient, UserBonusOfferOverviewDetails rolloverBonusOptInOffer)
        {
            _navigationContext = navigationContext;
            ClaimBonusCommand = new Command(async () => await OptInAndGotoDepositAsync());
            DismissCommand = new Command(async () => await DismissPageAsync());
            DismissErrorMessageCommand = new Command(DismissErrorMessage);

            PrimaryCopySection1 = "";
            PrimaryCopySection2 = "";
            PrimaryCopySection3 = "";
            var bonusOfferDetails = rolloverBonusOptInOffer.BonusOffer;

            PrimaryCopy = bonusOfferDetails.ShortOfferCopy;
            OfferMatchPercentage = bonusOfferDetails.DisplayMetadata.PayoutValuePercent;
            OfferMatchMaximumAmount = bonusOfferDetails.DisplayMetadata.PayoutValue;

            SecondaryCopy = bonusOfferDetails.OfferCopy;

            TermsAndConditionsBody = bonusOfferDetails.LegalText;
            // The inline CSS renders the legal text as small white sans-serif on black with no
            // body margin, inside the web view that shows it.
            string cssEntry = "<style> *{ font-family: sans-serif; font-size: 11; color: white; background: black; height: auto}body {margin: 0; padding: 0; box-sizing:border-box;}</style>";
            string meta = "<meta name='viewport' content='width = device - width, initial-scale = 1.1'>";

            // A null LegalText concatenates as empty, which leaves a valid page with an empty
            // body.
            TermsAndConditionsBody = "<html><head>" + meta + cssEntry + "</head><body>" + TermsAndConditionsBody + "</body></html>";

            _bonusOfferId = bonusOfferDetails.BonusOfferId;
            _bonusOffersApiClient = bonusOffersApiClient;
            _responsibleGamingHelpText = bonusOfferDetails.DisplayMetadata.ResponsibleGamingHelpText;
            ExpandTermsAndConditions = false;
            IsErrorMessageVisible = false;
            ParsePrimaryCopy();
            SetFontSize();
        }

        /// <summary>
        /// Splits the headline on the literal, case-sensitive "deposit match offer " (with its
        /// trailing space). For example, "Get a deposit match offer today" gives Section1 "Get a ",
        /// Section2 the phrase and Section3 "today". If the phrase occurs zero times or more than
        /// once, the whole copy goes to Section1 and the other two are left empty.
        /// </summary>
        private void ParsePrimaryCopy()
        {
            // Section2 serves both as the separator and as the middle text shown between the other
            // two parts.
            PrimaryCopySection2 = "deposit match offer ";
            var primaryCopySections = PrimaryCopy.Split(new string[] { PrimaryCopySection2 }, StringSplitOptions.None);
            if (primaryCopySections.Length == 2)
            {
                PrimaryCopySection1 = primaryCopySections[0];
                PrimaryCopySection3 = primaryCopySections[1];
            }
            else
            {
                PrimaryCopySection1 = PrimaryCopy;
                PrimaryCopySection2 = "";
                PrimaryCopySection3 = "";
            }
        }
        /// <summary>
        /// Any DeviceSize value not listed in the switch leaves all three sizes at 0.
        /// </summary>
        private void SetFontSize()
        {
            var deviceSize = DeviceUtil.GetDeviceSize();

            switch (deviceSize)
            {
                case DeviceSize.Tablet:
                    PrimaryCopyFontSize = 35;
                    SecondaryCopyFontSize = 32;
                    ErrorMessageFontSize = 16;
                    break;
                case DeviceSize.Phone:
                case DeviceSize.ExtraLarge:
                    PrimaryCopyFontSize = 31;
                    SecondaryCopyFontSize = 28;
                    ErrorMessageFontSize = 14;
                    break;
                case DeviceSize.Small:
                    PrimaryCopyFontSize = 27;
                    SecondaryCopyFontSize = 24;
                    ErrorMessageFontSize = 12;
                    break;
            }
        }

        public bool IsErrorMessageVisible
        {
            get { return _isErrorMessageVisible; }
            set
            {
                _isErrorMessageVisible = value;
                OnPropertyChanged(nameof(IsErrorMessageVisible));
            }
        }
        /// <summary>
        /// These three sizes raise no change notification, so only values set before the view binds
        /// will appear.
        /// </summary>
        public int PrimaryCopyFontSize { get; private set; }
        public int SecondaryCopyFontSize { get; private set; }
        public int ErrorMessageFontSize { get; private set; }
        public double ScreenHeight
        {
            get { return _screenHeight; }
            set
            {
                _screenHeight = value;
                OnPropertyChanged(nameof(ScreenHeight));
            }
        }
        private async Task OptInAndGotoDepositAsync()
        {
            // The deposit flow is opened only when the client returns true for this offer id.
            if(await _bonusOffersApiClient.CheckAuthorizedSubmitUserEventForBonusOfferCommand(_bonusOfferId))
            {
                // The helper is resolved from the service locator at click time. If the deposit
                // does not succeed, the page stays open and no error is shown.
                bool isDepositSuccessful = await App.DependencyLocator.Get<ISecureDepositHelper>().GoToDeposit();
                if (isDepositSuccessful)
                {
                    await DismissPageAsync();
                }
            }
            else
            {
                IsErrorMessageVisible = true;
            }
        }
        private async Task DismissPageAsync()
        {
            // The navigation context is cast to INavigation, so a context that does not implement
            // it throws InvalidCastException here.
            await ((INavigation)_navigationContext).PopModalAsync();
        }

        private void DismissErrorMessage()
        {
            IsErrorMessageVisible = false;
        }

        public ImageSource LaunchScreenLogo { get; private set; }

        public ImageSource CasinoRolloverBonusDepositPageBackground { get; private set; }

        public string ResponsibleGamingHelpText
        {
            get
            {
                return _responsibleGamingHelpText;
            }

            set
            {
                _responsibleGamingHelpText = value;
                OnPropertyChanged(nameof(ResponsibleGamingHelpText));
            }
        }

        /// <summary>
        /// The setter re-parses the sections before notifying, so the section bindings update
        /// together with the full headline.
        /// </summary>
        public string PrimaryCopy
        {
            get { return _primaryCopy; }
            set { _primaryCopy = value;
                ParsePrimaryCopy();
                OnPropertyChanged(nameof(PrimaryCopy));
            }
        }
        public string PrimaryCopySection1
        {
            get { return _primaryCopySection1; }
            set
            {
                _primaryCopySection1 = value;
                OnPropertyChanged(nameof(PrimaryCopySection1));
            }
        }
        public string PrimaryCopySection2
        {
            get { return _primaryCopySection2; }
            set
            {
                _primaryCopySection2 = value;
                OnPropertyChanged(nameof(PrimaryCopySection2));
            }
        }
        public string PrimaryCopySection3
        {
            get { return _primaryCopySection3; }
            set
            {
                _primaryCopySection3 = value;
                OnPropertyChanged(nameof(PrimaryCopySection3));
            }
        }
        public string OfferMatchPercentage
        {
            get { return _offerMatchPercentage; }
            set
            {
                _offerMatchPercentage = value;
                OnPropertyChanged(nameof(OfferMatchPercentage));
            }
        }
        public string OfferMatchMaximumAmount
        {
            get { return _offerMatchMaximumAmount; }
            set
            {
                _offerMatchMaximumAmount = value;
                OnPropertyChanged(nameof(OfferMatchMaximumAmount));
            }
        }
        public string SecondaryCopy
        {
            get { return _secondaryCopy; }
            set
            {
                _secondaryCopy = value;
                OnPropertyChanged(nameof(SecondaryCopy));
            }
        }
        public string PrimaryCTA
        {
            get { return _primaryCTA; }
            set
            {
                _primaryCTA = value;
                OnPropertyChanged(nameof(PrimaryCTA));
            }
        }
        public string SecondaryCTA
        {
            get { return _secondaryCTA; }
            set
            {
                _secondaryCTA = value;
                OnPropertyChanged(nameof(SecondaryCTA));
            }
        }
        public string ThirdCTA
        {
            get { return _thirdCTA; }
            set
            {
                _thirdCTA = value;
                OnPropertyChanged(nameof(ThirdCTA));
            }
        }
        public string TermsAndConditionsBody
        {
            get { return _termsAndConditionsBody; }
            set
            {
                _termsAndConditionsBody = value;
                OnPropertyChanged(nameof(TermsAndConditionsBody));
            }
        }

        /// <summary>
        /// Computed on each read, for example "100% MATCHED UP TO $500". Setting either source
        /// property raises no change for this one.
        /// </summary>
        public string OfferMatch_Percentage_MaximumAmount_Text
        {
            get
            {
               return $"{OfferMatchPercentage} MATCHED UP TO {OfferMatchMaximumAmount}";
            }
        }
        /// <summary>
        /// The indicator is derived from this flag, so it is notified here as well.
        /// </summary>
        public bool ExpandTermsAndConditions
        {
            get { return _expandTermsAndConditions; }
            set
            {
                _expandTermsAndConditions = value;
                OnPropertyChanged(nameof(ExpandTermsAndConditions));
                OnPropertyChanged(nameof(ExpandTermsAndConditionsIndicator));
            }
        }
        public string ExpandTermsAndConditionsIndicator
        {
            get
            {
                // Shows " ʌ" while the terms are expanded and " v" while they are collapsed.
                return ExpandTermsAndConditions ? " ʌ" : " v";
            }
        }
    }
}
