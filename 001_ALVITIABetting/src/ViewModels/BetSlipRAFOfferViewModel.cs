using System;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Betting.Api.Bookie;
using ALVITIA.Betting.Models;
using ALVITIA.Betting.Navigators;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Betting.ViewModels
{
    /// <summary>
    /// The refer-a-friend offer shown on the receipt of a placed bet: the offer with the highest
    /// priority that the bookie returns for the signed-in user, and its terms.
    /// </summary>
    public class BetSlipRAFOfferViewModel : BaseViewModel
    {
        private readonly IBookieApiClient _bookieApiClient;
        private readonly IAuthenticationModule _authenticationModule;
        private readonly INavigationContext _navigationContext;
        private readonly IAppStorage _appStorage;
        private readonly IBetSlipNavigator _betSlipNavigator;
        private bool _showRAFOffer;

        public BetSlipRAFOfferViewModel(BaseSelectedOutcomeModel selectedOutcomeModel, IBookieApiClient bookieApiClient,
            IAuthenticationModule authenticationModule, INavigationContext navigationContext, IAppStorage appStorage,
            IBetSlipNavigator betSlipNavigator)
        {
            SelectedOutcomeModel = selectedOutcomeModel;
            _bookieApiClient = bookieApiClient;
            _authenticationModule = authenticationModule;
            _navigationContext = navigationContext;
            _appStorage = appStorage;
            _betSlipNavigator = betSlipNavigator;
            ViewTermsCommand = new Command(async () => await _betSlipNavigator.OpenInfoPage(OfferText, LegalText));
        }

        public BaseSelectedOutcomeModel SelectedOutcomeModel { get; }

        public BonusOffer Offer { get; private set; }

        public string OfferText => Offer?.OfferCopy;

        public string ShortOfferText => Offer?.ShortOfferCopy;

        public string LegalText => Offer?.LegalText;

        public Command ViewTermsCommand { get; }

        public bool ShowRAFOffer
        {
            get => _showRAFOffer;
            private set => SetProperty(ref _showRAFOffer, value);
        }

        /// <summary>
        /// Asks the bookie for the offers; a signed-out user or a failed call shows none.
        /// </summary>
        public async Task GetRAFOfferForBet()
        {
            if (_authenticationModule?.IsLoggedIn != true)
            {
                ShowRAFOffer = false;
                return;
            }

            try
            {
                var response = await _bookieApiClient.GetRAFOfferForBet();
                Offer = response?.BonusOffers?.OrderByDescending(offer => offer.Priority).FirstOrDefault();
            }
            catch (Exception e)
            {
                e.DKLogError();
                Offer = null;
            }

            ShowRAFOffer = Offer != null;
            OnPropertyChanged(nameof(OfferText));
            OnPropertyChanged(nameof(LegalText));
        }
    }
}
