namespace ALVITIA.Casino.Coordinators
{
    using ALVITIA.Casino.ViewModels.PPW;
    using ALVITIA.Gaming.Networking;
    using ALVITIA.Inf.Native.Interfaces;
    using ALVITIA.Inf.WebViewIntegration;
    using ALVITIA.Native.Api.Promotions.Contracts;
    using ALVITIA.Native.Misc;
    using ALVITIA.Native.ViewModels.Promotions;
    using System;
    using System.Threading.Tasks;
    using Xamarin.Forms;

    /// <summary>
    /// Handles the daily rewards card of the PPW widget: its info button shows the offer's terms,
    /// its claim button opens the promotion's daily rewards game in a modal web page, which the
    /// game closes itself through its native callback.
    /// </summary>
    public class DailyRewardsCoordinator : IDailyRewardsCoordinator
    {
        private const string CloseDailyRewardsGameCallback = "CLOSE_NATIVE_DAILY_REWARDS_GAME";

        private readonly IGamingNetworkEngine _gamingNetworkEngine;
        private readonly INavigationContext _navigationContext;

        public DailyRewardsCoordinator(IGamingNetworkEngine gamingNetworkEngine, INavigationContext navigationContext)
        {
            _gamingNetworkEngine = gamingNetworkEngine ?? throw new ArgumentNullException(nameof(gamingNetworkEngine));
            _navigationContext = navigationContext ?? throw new ArgumentNullException(nameof(navigationContext));
        }

        /// <summary>The sender is the card whose info button was tapped.</summary>
        public Task HandleDailyRewardsReadyToRedeemInfoButtonTappedAsync(object sender)
        {
            if (!(sender is PpwDailyRewardsReadyToRedeemCardViewModel card))
                return Task.CompletedTask;

            var offer = new PromotionalOffer
            {
                PromoTermsModalImage = card.Model.PromotionalTermsModalImage,
                PromoHeadline = card.Model.Headline,
                Terms = card.Model.Terms,
                CtaText = card.Model.CtaText,
                OptedIn = card.Model.IsOptedIn,
                Expiration = card.Model.ExpirationDate.ToString("o")
            };

            return new PromotionViewModel(offer, _navigationContext, false, "PpwInfoTapped", "casino", false).PushTermsModal();
        }

        public Task HandleDailyRewardsCtaButtonTappedAsync(string promotionId, string launchedFromContext)
        {
            var source = new UrlWebViewSource { Url = $"{_gamingNetworkEngine.CasinoBase.BaseUri}dailyrewards/{promotionId}" };
            var page = new GenericWebViewPage(source, false, false);
            page.PageDisappearing += delegate
            {
                MessagingCenter.Send(Application.Current, DKGamingMessagingCenterKeys.GamePageDisappearing.ToString());
            };
            page.RegisterNativeCallback(CloseDailyRewardsGameCallback, () => _navigationContext.PopModalAsync());
            page.BindingContext = new GenericWebViewViewModel(source, "", false);

            return _navigationContext.PushModalWithCloseButtonAsync(page);
        }
    }
}
