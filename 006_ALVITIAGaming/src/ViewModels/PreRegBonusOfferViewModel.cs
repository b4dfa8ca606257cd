/*
 * Fetches pre-registration bonus offers through the injected marketing API client and exposes the
 * first offer's short copy as bindable text. When no usable copy arrives, it falls back to a
 * string from Strings. The sign-up command starts a login attempt through the user session module
 * taken from the dependency locator, tagged with a flow name.
 */
using System;
using System.Threading.Tasks;
using ALVITIA.Ident.Native.Authentication.Api;
using ALVITIA.Inf.Native.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
    public class PreRegBonusOfferViewModel : BaseViewModel
    {
        private IPreRegMarketingApiClient _marketingApiClient;

        public Command ViewTermsCommand { get; set; }

        public Command DismissBonusOfferCommand { get; set; }

        public Command SignUpCommand { get; set; }

        bool _isBonusOfferVisible;
        public bool IsBonusOfferVisible
        {
            get
            {
                return _isBonusOfferVisible;
            }
            set
            {
                SetProperty(ref _isBonusOfferVisible, value);
            }
        }

        string _bonusOfferText;
        public string BonusOfferText
        {
            get
            {
                return _bonusOfferText;
            }
            set
            {
                SetProperty(ref _bonusOfferText, value);
            }
        }

        public PreRegBonusOfferViewModel(IPreRegMarketingApiClient marketingApiClient)
        {
            _marketingApiClient = marketingApiClient;
            
            // The login task is not awaited here; it is handed to DKHandleExceptionDefault, so the
            // command returns at once.
            SignUpCommand = new Command(() =>
            {
                App.DependencyLocator.Get<IUserSessionModule>().AttemptLogin((App)Application.Current, "PreRegBonusOfferFlow", true)
                    .DKHandleExceptionDefault();
            });
        }

        /// <summary>
        /// Callers await this to fill BonusOfferText. Failures from the API call are swallowed, and
        /// the catch applies the same fallback as the success path.
        /// </summary>
        public async Task GetPreRegBonusOffers()
        {
            try
            {
                var bonusOffers = await _marketingApiClient.GetPreRegBonusOffers();

                if (bonusOffers != null && bonusOffers.SimpleBonusOffers.Count > 0)
                {
                    BonusOfferText = bonusOffers.SimpleBonusOffers[0].ShortOfferCopy;
                }

                // This runs even when an offer was found, because the first offer's ShortOfferCopy
                // may itself be null or empty. If the response is empty, a non-empty text from an
                // earlier call is kept.
                if (string.IsNullOrEmpty(BonusOfferText))
                {
                    BonusOfferText = Strings.FallBackPreRegOfferText;
                }
            }
            catch
            {
                if (string.IsNullOrEmpty(BonusOfferText))
                {
                    BonusOfferText = Strings.FallBackPreRegOfferText;
                }
            }
        }
    }
}
