/*
 * Shares a single bet through the share service and reports the share to analytics with the bet's
 * id and settlement status.
 */
using ALVITIA.Betting.Analytics;
using ALVITIA.Betting.Api.Shelby.Contracts;
using ALVITIA.Betting.MyBetsV2.Models.Analytics;
using ALVITIA.Betting.MyBetsV2.Services;
using ALVITIA.Inf.Native.Logger;

namespace ALVITIA.Betting.MyBetsV2.Models
{
    public class MyBetsShareModel : IMyBetsShareModel
    {
        private static readonly ILogger Log = LogManager.GetLogger("MyBetsShareModel");
        private readonly IMyBetsShareService _shareService;
        private readonly IAnalyticEventHandler _analyticEventHandler;
        private readonly MyBetsAnalyticContext _analyticAnalyticContext;

        private readonly ShelbyBet _shelbyBet;

        public MyBetsShareModel(
            ShelbyBet shelbyBet,
            IMyBetsShareService shareService,
            IAnalyticEventHandler analyticEventHandler,
            MyBetsAnalyticContext analyticAnalyticContext)
        {
            _shelbyBet = shelbyBet;
            _shareService = shareService;
            _analyticEventHandler = analyticEventHandler;
            _analyticAnalyticContext = analyticAnalyticContext;
        }

        #region IMyBetsShareModel

        public void Share(string betTitle)
        {
            // With no bet attached, Share does nothing: no log, no share and no analytics event.
            if (_shelbyBet != null)
            {
                Log.Info($"Share bet - {betTitle}");

                _shareService.ShareBet(_shelbyBet, betTitle);

                // The analytics event is sent after ShareBet is called, and it carries the
                // settlement status as its ToString text.
                _analyticEventHandler.HandleEvent(_analyticAnalyticContext.MyBetsShare(_shelbyBet.BetId, _shelbyBet.SettlementStatus.ToString()));
            }
        }

        #endregion IMyBetsShareModel
    }
}
