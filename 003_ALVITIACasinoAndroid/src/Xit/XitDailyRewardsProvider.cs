/*
 * Handles daily-rewards requests from the native lobby by opening Xamarin.Forms pages.
 * ShowInfoModal copies its raw arguments into a PromotionalOffer and has a PromotionViewModel push
 * the terms modal. LaunchDailyRewardsGame opens a web view modal at a URL built from the casino
 * base URI and the promotion id. The web content closes itself through a named native callback
 * that pops the modal. When the page disappears, a MessagingCenter message tells other listeners
 * that the game page has gone.
 */
using Com.Mirilor.Xit.Gaming.Casino.Init;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.WebViewIntegration;
using ALVITIA.Native.Api.Promotions.Contracts;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Native.ViewModels.Promotions;
using Xamarin.Forms;

namespace ALVITIA.Casino.Android.Xit;

public class XitDailyRewardsProvider : Java.Lang.Object, IPPWDailyRewardsProvider
{
    private readonly IGamingNavigationContext _gamingNavigationContext;
    private readonly IGamingNetworkEngine _gamingNetworkEngine;
    private readonly INavigationContext _navigationContext;

    public XitDailyRewardsProvider(IGamingNavigationContext gamingNavigationContext, IGamingNetworkEngine gamingNetworkEngine, INavigationContext navigationContext)
    {
        _gamingNavigationContext = gamingNavigationContext;
        _gamingNetworkEngine = gamingNetworkEngine;
        _navigationContext = navigationContext;
    }

    /// <summary>
    /// The arguments map one-to-one onto the offer. expirationDate is passed on as the string
    /// received, with no parsing.
    /// </summary>
    public async void ShowInfoModal(string backgroundImageSource, string ctaText, string headline, string expirationDate, string terms, bool isOptedIn)
    {
        var promotionalOffer = new PromotionalOffer
        {
            PromoTermsModalImage = backgroundImageSource,
            PromoHeadline = headline,
            Terms = terms,
            CtaText = ctaText,
            OptedIn = isOptedIn,
            Expiration = expirationDate
        };

        var promotionVM = new PromotionViewModel(promotionalOffer, _gamingNavigationContext, false, "PpwInfoTapped", "casino", false);

        await promotionVM.PushTermsModal();
    }

    public async void LaunchDailyRewardsGame(long promotionId)
    {
        // No slash is added after BaseUri, so the id comes right after "dailyrewards/". For
        // example, promotion 42 ends the URL with "dailyrewards/42".
        var urlWebViewSource = new UrlWebViewSource
        {
            Url = $"{_gamingNetworkEngine.CasinoBase.BaseUri}dailyrewards/{promotionId}"
        };

        var page = new GenericWebViewPage(urlWebViewSource, false, false);
        // Sends the game-page-disappearing message each time the page goes away, whatever route
        // closed it.
        page.PageDisappearing += delegate
        {
            MessagingCenter.Send(Application.Current, DKGamingMessagingCenterKeys.GamePageDisappearing.ToString());
        };

        var viewModel = new GenericWebViewViewModel(urlWebViewSource, "", false);
        // The web content calls this name to close itself. The handler pops whatever modal is on
        // top of the navigation stack.
        page.RegisterNativeCallback("CLOSE_NATIVE_DAILY_REWARDS_GAME", delegate
        {
            _navigationContext.PopModalAsync();
        });

        page.BindingContext = viewModel;

        await _navigationContext.PushModalWithCloseButtonAsync(page);
    }

    public bool IsFeatureFlagEnabled => FeatureManager.IsCasinoPPWDailyRewardsCardEnabled();
}
