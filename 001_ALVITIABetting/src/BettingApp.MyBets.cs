using ALVITIA.Betting.Api.Social;
using ALVITIA.Betting.MyBetsV2.Models.Analytics;
using ALVITIA.Betting.MyBetsV2.Models.CashOut;
using ALVITIA.Betting.MyBetsV2.Providers;
using ALVITIA.Betting.MyBetsV2.Services;

namespace ALVITIA.Betting
{
    /// <summary>
    /// The My Bets and cash out services, resolved from the locator on first read unless the host set them.
    /// </summary>
    public partial class BettingApp
    {
        private ISocialService _socialService;
        public ISocialService SocialService { get => Resolve(ref _socialService); set => _socialService = value; }

        private IMyBetsApiService _betsApiService;
        public IMyBetsApiService BetsApiService { get => Resolve(ref _betsApiService); set => _betsApiService = value; }

        private IMyBetsShareService _myBetsShareService;
        public IMyBetsShareService MyBetsShareService { get => Resolve(ref _myBetsShareService); set => _myBetsShareService = value; }

        private MyBetsAnalyticContext _myBetsAnalyticContext;
        public MyBetsAnalyticContext MyBetsAnalyticContext { get => Resolve(ref _myBetsAnalyticContext); set => _myBetsAnalyticContext = value; }

        private ICashOutUpdatesService _cashOutUpdatesService;
        public ICashOutUpdatesService CashOutUpdatesService { get => Resolve(ref _cashOutUpdatesService); set => _cashOutUpdatesService = value; }

        private ICashOutService _cashOutService;
        public ICashOutService CashOutService { get => Resolve(ref _cashOutService); set => _cashOutService = value; }

        private ICashOutLocalisationService _cashOutLocalisationService;
        public ICashOutLocalisationService CashOutLocalisationService { get => Resolve(ref _cashOutLocalisationService); set => _cashOutLocalisationService = value; }

        private IScoreInfoProvider _scoreInfoProvider;
        public IScoreInfoProvider ScoreInfoProvider { get => Resolve(ref _scoreInfoProvider); set => _scoreInfoProvider = value; }
    }
}
