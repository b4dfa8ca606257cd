/*
 * Builds a share model for one bet: the service, analytics handler and analytics context passed to
 * the constructor are held and handed, with the given bet, to a new MyBetsShareModel on each
 * GetShareModel call, so every bet gets its own model but they all share those dependencies.
 */
using ALVITIA.Betting.Api.Shelby.Contracts;
using ALVITIA.Betting.Analytics;
using ALVITIA.Betting.MyBetsV2.Models.Analytics;
using ALVITIA.Betting.MyBetsV2.Services;

namespace ALVITIA.Betting.MyBetsV2.Models
{
    public class AllBetsShareModel
    {
        private IMyBetsShareService _shareService;
        private readonly IAnalyticEventHandler _analyticEventHandler;
        private readonly MyBetsAnalyticContext _analyticAnalyticContext;

        public AllBetsShareModel(IMyBetsShareService shareService, IAnalyticEventHandler analyticEventHandler, MyBetsAnalyticContext analyticAnalyticContext)
        {
            _shareService = shareService;
            _analyticEventHandler = analyticEventHandler;
            _analyticAnalyticContext = analyticAnalyticContext;
        }

        public IMyBetsShareModel GetShareModel(ShelbyBet shelbyBet)
        {
            return new MyBetsShareModel(shelbyBet, _shareService, _analyticEventHandler, _analyticAnalyticContext);
        }
    }
}
