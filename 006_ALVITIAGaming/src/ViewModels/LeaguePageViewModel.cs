using ALVITIA.Betting.Api.Enterprise.PrePacks;
using ALVITIA.Gaming.Api.BetOfferApi;
using ALVITIA.Gaming.BettingWidgets;
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Gaming.Networking;
using ALVITIA.Gaming.Pages;
using ALVITIA.Gaming.Repositories;
using ALVITIA.Gaming.Utilities.PrePack;
using ALVITIA.Gaming.Api.LivestreamApi;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Native.Interfaces;

namespace ALVITIA.Gaming.ViewModels
{
    /// <summary>
    /// The view model of a LeaguePage. Written from its callers: the main page switches the
    /// league strapline on for all league pages, the tabs name the page by its title, and the
    /// sport page opens it on one of its leagues (titled with the league's name).
    /// </summary>
    public class LeaguePageViewModel : BaseViewModel
    {
        public LeaguePageViewModel()
        {
        }

        public LeaguePageViewModel(IGamingNavigationContext navigationContext, ISportsModule sportsModule, BetOfferApiClient betOfferApiClient,
            IAppStorage appStorage, IGamingNetworkEngine networkEngine, IXamarinTracker xamarinTracker, IBetOffersPusherClient pusherClient,
            IMiriLorTracer tracer, IPromotionsStateRepository promotionsStateRepository, IEnterprisePrePackPushApiClient enterprisePrePackPushApiClient,
            IPrePackSgpMessageUtil prePackSgpMessageUtil, ISameGameParlayPrePackUtil sameGameParlayPrePackUtil, ILivestreamApiClient livestreamApiClient,
            ISameGameParlayUtil sameGameParlayUtil, LeaguePage page, string eventGroupId, string displayGroupId, string leagueName, string sportName = null)
        {
            EventGroupId = eventGroupId;
            DisplayGroupId = displayGroupId;
            SportName = sportName;
            PageTitle = leagueName;
        }

        public string EventGroupId { get; }

        public string DisplayGroupId { get; }

        public string SportName { get; }

        public static bool IsStraplineFeatureEnabled { get; set; }

        private string _pageTitle;

        public string PageTitle
        {
            get => _pageTitle;
            set => SetProperty(ref _pageTitle, value);
        }
    }
}
