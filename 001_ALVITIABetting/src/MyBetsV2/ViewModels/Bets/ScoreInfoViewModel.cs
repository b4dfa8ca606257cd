using ALVITIA.Betting.MyBetsV2.Models.Bets;
using ALVITIA.Foundation.Core;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo.TeamInfo;

namespace ALVITIA.Betting.MyBetsV2.ViewModels.Bets
{
    /// <summary>
    /// One score row of a bet's event (a game part or the total): both teams' scores, followed
    /// live, and the row's description.
    /// </summary>
    public class ScoreInfoViewModel : BaseViewModel, IScoreInfoViewModel
    {
        private readonly IScoreInfoModel _scoreInfoModel;

        public ScoreInfoViewModel(IScoreInfoModel scoreInfoModel)
        {
            _scoreInfoModel = scoreInfoModel;
        }

        public string Team1 => Read<string>(_scoreInfoModel.Team1);
        public string Team2 => Read<string>(_scoreInfoModel.Team2);
        public string Description => _scoreInfoModel.Description;
        public bool IsCurrentScore => _scoreInfoModel.IsCurrentScore;
    }
}
