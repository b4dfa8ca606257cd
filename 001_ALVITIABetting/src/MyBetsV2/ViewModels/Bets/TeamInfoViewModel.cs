using ALVITIA.Betting.MyBetsV2.Models.Bets;
using ALVITIA.Foundation.Core;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo.TeamInfo;

namespace ALVITIA.Betting.MyBetsV2.ViewModels.Bets
{
    /// <summary>
    /// One team of a bet's event: its icon, name and whether it serves (followed live). The
    /// team's score is shown in the score rows (ScoreInfoViewModel), so the team row holds none.
    /// </summary>
    public class TeamInfoViewModel : BaseViewModel, ITeamInfoViewModel
    {
        private readonly ITeamInfoModel _teamInfoModel;

        public TeamInfoViewModel(ITeamInfoModel teamInfoModel)
        {
            _teamInfoModel = teamInfoModel;
        }

        public string IconUrl => _teamInfoModel.IconUrl;
        public string Name => _teamInfoModel.Name;
        public bool IsServe => Read<bool>(_teamInfoModel.IsServe);
        public string Score => null;
    }
}
