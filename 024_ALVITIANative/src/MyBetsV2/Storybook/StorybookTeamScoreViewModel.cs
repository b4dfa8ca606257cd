/*
 * Settable team score model for stories with two derived flags. IsOutright is true when Team2 is
 * null, and IsScoresVisible is true when Scores is not null, so an empty list still counts as
 * visible. IsFinalScoreVisible has no setter and stays false.
 */
using System;
using System.Collections.Generic;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo.TeamInfo;

namespace ALVITIA.Native.MyBetsV2.Storybook
{
    public class StorybookTeamScoreViewModel : ITeamScoreInfoViewModel
    {
        public BetScoreInfoStatus Tags { get; set; }
        public ITeamInfoViewModel Team1 { get; set; }
        public ITeamInfoViewModel Team2 { get; set; }
        public bool IsOutright => Team2 == null;
        public bool IsScoresVisible => Scores != null;
        public IEnumerable<IScoreInfoViewModel> Scores { get; set; }
        public EventStatus Status { get; set; }
        public string GamePart { get; set; }
        public TimeSpan? EventTimer { get; set; }
        public string Description { get; set; }
        public bool IsFinalScoreVisible { get; }
    }
}
