/*
 * Wraps bet-info data for display as a fixed title and text pair, and as a team score view that
 * takes its values from an ITeamScoreInfoModel. The team view models are built once in the
 * constructor. Most other score properties go through the base Read method on every access. A
 * missing second team marks the score as an outright.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Betting.MyBetsV2.Models.Bets;
using ALVITIA.Foundation.Core;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo.TeamInfo;
using BetInfo = ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;

namespace ALVITIA.Betting.MyBetsV2.ViewModels.Bets
{
    public class InfoViewModel : IInfoViewModel
    {
        public InfoViewModel(string title, string info)
        {
            Title = title;
            Info = info;
        }

        public string Title { get; }
        public string Info { get; }
    }

    public class TeamScoreInfoViewModel : BaseViewModel, ITeamScoreInfoViewModel
    {
        private readonly ITeamScoreInfoModel _teamScoreInfoModel;

        public TeamScoreInfoViewModel(ITeamScoreInfoModel teamScoreInfoModel)
        {
            _teamScoreInfoModel = teamScoreInfoModel;
            // Team1 is wrapped without a null check, so the model must supply it.
            Team1 = new TeamInfoViewModel(_teamScoreInfoModel.Team1);
            // When the model has no second team, Team2 stays null and IsOutright reports true.
            if (_teamScoreInfoModel.Team2 != null)
            {
                Team2 = new TeamInfoViewModel(_teamScoreInfoModel.Team2);
            }
        }

        public BetScoreInfoStatus Tags => Read<BetScoreInfoStatus>(_teamScoreInfoModel.Tags);
        public ITeamInfoViewModel Team1 { get; }
        public ITeamInfoViewModel Team2 { get; }

        /// <summary>
        /// Each get builds a new array of new ScoreInfoViewModel objects, so repeated reads return
        /// different instances.
        /// </summary>
        public IEnumerable<IScoreInfoViewModel> Scores => Read<IScoreInfoModel[]>(_teamScoreInfoModel.Scores)
            .Select(s => new ScoreInfoViewModel(s)).ToArray();

        public EventStatus Status => Read<EventStatus>(_teamScoreInfoModel.Status);
        public string GamePart => Read<string>(_teamScoreInfoModel.GamePart);
        public TimeSpan? EventTimer => Read<TimeSpan?>(_teamScoreInfoModel.EventTime);
        public string Description => _teamScoreInfoModel.Description;
        public bool IsOutright => Team2 == null;
        public bool IsFinalScoreVisible => Read<bool>(_teamScoreInfoModel.IsSettlementScore);
        public bool IsScoresVisible => Read<bool>(_teamScoreInfoModel.IsScoresVisible);
    }
}
