/*
 * Builds the content of the team-card modal for one bracket matchup. It places the top-bracket
 * outcome on the left and the other outcome on the right. In later rounds it looks up each team's
 * first-round outcome, which supplies the stats. From these it fills the header view model and
 * five comparison rows, highlighting whichever side leads each metric. Closing goes through the
 * dismiss command supplied by the caller.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Pools.Api;
using ALVITIA.Pools.Models;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using ALVITIA.Gaming.Formatters;
using ALVITIA.Native.Arena;

namespace ALVITIA.Pools.ViewModels
{
    public class BracketTeamCardModalViewModel : BaseViewModel
    {
        #region From Top To Bottom

        public Command DismissCommand { get; private set; }

        private bool _isPageOpen;
        public bool IsPageOpen
        {
            get { return _isPageOpen; }
            set
            {
                SetProperty(ref _isPageOpen, value);
            }
        }

        // Bracket Details
        public string BracketSectionName { get; private set; }
        public string RoundNumber { get; private set; }

        // Team names
        public string LeftTeamName { get; private set; }
        public string RightTeamName { get; private set; }

        // Team Blurb
        public string LeftTeamBlurb { get; private set; }
        public string RightTeamBlurb { get; private set; }

        public List<BracketTeamCardMetricViewModel> Metrics { get; set; }

        public BracketTeamCardMatchupViewModel BracketTeamCardMatchupVm { get; set; }

        #endregion

        public BracketTeamCardModalViewModel(Command dismissModal, MatchOutcomePickItem pickItem, List<MatchOutcomePickItem> firstRoundPickItems, string roundName)
        {
            // Runs dismissModal only when it is present and can execute, and only then marks the
            // page closed; otherwise IsPageOpen keeps its value.
            DismissCommand = new Command(() =>
            {
                if (dismissModal != null && dismissModal.CanExecute(null))
                {
                    dismissModal.Execute(null);
                    IsPageOpen = false;
                }

            });

            // roundName must not be null because ToUpper is called on it directly, whereas a null
            // section name simply gives a null BracketSectionName.
            RoundNumber = roundName.ToUpper();
            BracketSectionName = pickItem.BracketSectionName?.ToUpper();
            Metrics = new List<BracketTeamCardMetricViewModel>();

            // Outcomes needs at least two entries, and isTopBracketItem on the first must hold a
            // value. If Outcomes[0] is the top item it goes left and Outcomes[1] goes right;
            // otherwise the two swap.
            var leftOutcome = pickItem.Outcomes[0].isTopBracketItem.Value
                ? pickItem.Outcomes[0]
                : pickItem.Outcomes[1];
            var rightOutcome = pickItem.Outcomes[0].isTopBracketItem.Value
                ? pickItem.Outcomes[1]
                : pickItem.Outcomes[0];

            // A side is TBD when its outcome carries UndeterminedTeamInfo. TBD shows "TBD" for
            // that side's values and turns off highlighting for both sides.
            var leftTbd = leftOutcome.UndeterminedTeamInfo != null;
            var rightTbd = rightOutcome.UndeterminedTeamInfo != null;

            LeftTeamName = leftOutcome.teamMarket;
            RightTeamName = rightOutcome.teamMarket;

            // For rounds after the first with both teams known, stats come from the outcome in
            // firstRoundPickItems that has the same pickItemOutcomeId, so every such id must
            // appear there; FirstOrDefault yields null when nothing matches, and the chained
            // .Outcomes would then throw. In round 1, or when either side is TBD, the current
            // outcome itself is used.
            var leftPickItemOutcome = !leftTbd && !rightTbd && pickItem.RoundNumber > 1 ?
                firstRoundPickItems
                              .FirstOrDefault(a => a.Outcomes.Any(outcome => outcome.pickItemOutcomeId == leftOutcome.pickItemOutcomeId))
                              .Outcomes.Find(outcome => outcome.pickItemOutcomeId == leftOutcome.pickItemOutcomeId) :
                leftOutcome;

            var rightPickItemOutcome = !leftTbd && !rightTbd && pickItem.RoundNumber > 1 ?
                firstRoundPickItems
                              .FirstOrDefault(c => c.Outcomes.Any(outcome => outcome.pickItemOutcomeId == rightOutcome.pickItemOutcomeId))
                              .Outcomes.Find(outcome => outcome.pickItemOutcomeId == rightOutcome.pickItemOutcomeId) :
                rightOutcome;

            // Placeholder text when the stats source has no blurb.
            LeftTeamBlurb = leftPickItemOutcome.TeamBlurb ?? "Not yet available.";
            RightTeamBlurb = rightPickItemOutcome.TeamBlurb ?? "Not yet available.";

            // Names and seeds come from the current-round outcomes, while colours and conference
            // come from the stats source resolved above; the interpolation turns a null seed into
            // an empty string.
            BracketTeamCardMatchupVm = new BracketTeamCardMatchupViewModel(
                leftPickItemOutcome.TeamColors.PrimaryColor,
                leftPickItemOutcome.TeamColors.SecondaryColor,
                $"{leftOutcome.Seed}",
                leftOutcome.teamMarket,
                leftPickItemOutcome.TeamConference,

                rightPickItemOutcome.TeamColors.PrimaryColor,
                rightPickItemOutcome.TeamColors.SecondaryColor,
                $"{rightOutcome.Seed}",
                rightOutcome.teamMarket,
                rightPickItemOutcome.TeamConference,
                leftTbd,
                rightTbd);

            // Records are compared by win percentage, not by the record text. Only a strictly
            // higher side gets its primary colour, so a tie leaves both plain; for example, 0.75
            // against 0.60 highlights the left side only.
            Metrics.Add(new BracketTeamCardMetricViewModel(
                "OVERALL RECORD",
                leftTbd ? "TBD" : leftPickItemOutcome.currentRecord, //Left
                rightTbd ? "TBD" : rightPickItemOutcome.currentRecord, //right
                !leftTbd && !rightTbd && leftPickItemOutcome.CurrentRecordWinPct > rightPickItemOutcome.CurrentRecordWinPct ? leftPickItemOutcome.TeamColors.PrimaryColor : null as Color?,
                !leftTbd && !rightTbd && rightPickItemOutcome.CurrentRecordWinPct > leftPickItemOutcome.CurrentRecordWinPct ? rightPickItemOutcome.TeamColors.PrimaryColor : null as Color?));

            // Written in negated form: a side gets no colour if either team is TBD or if it does
            // not score strictly more, so 71.2 against 68.0 highlights the left side. Rows two and
            // four carry the highlight background, so shaded and plain rows alternate.
            Metrics.Add(new BracketTeamCardMetricViewModel(
                "POINTS PER GAME",
                !leftTbd ? $"{leftPickItemOutcome.PointsPerGame}" : "TBD", //Left
                !rightTbd ? $"{rightPickItemOutcome.PointsPerGame}" : "TBD", //right
                leftTbd || rightTbd || leftPickItemOutcome.PointsPerGame <= rightPickItemOutcome.PointsPerGame ? null as Color? : leftPickItemOutcome.TeamColors.PrimaryColor,
                leftTbd || rightTbd || rightPickItemOutcome.PointsPerGame <= leftPickItemOutcome.PointsPerGame ? null as Color? : rightPickItemOutcome.TeamColors.PrimaryColor,
                ArenaColors.Get(ColorName.Highlight, 800)));

            // Lower is better here: a side is highlighted only when it allows strictly fewer
            // opponent points, so 62.1 against 70.4 highlights the left side.
            Metrics.Add(new BracketTeamCardMetricViewModel(
                "OPP. POINTS PER GAME",
                !leftTbd ? $"{leftPickItemOutcome.OppPointsPerGame}" : "TBD", //Left
                !rightTbd ? $"{rightPickItemOutcome.OppPointsPerGame}" : "TBD", //right
                leftTbd || rightTbd || leftPickItemOutcome.OppPointsPerGame >= rightPickItemOutcome.OppPointsPerGame ? null as Color? : leftPickItemOutcome.TeamColors.PrimaryColor,
                leftTbd || rightTbd || rightPickItemOutcome.OppPointsPerGame >= leftPickItemOutcome.OppPointsPerGame ? null as Color? : rightPickItemOutcome.TeamColors.PrimaryColor));

            // Same strict win-percentage comparison as the overall record, applied to conference
            // win percentage.
            Metrics.Add(new BracketTeamCardMetricViewModel(
                "CONFERENCE RECORD",
                leftTbd ? "TBD" : leftPickItemOutcome.CurrentRecordConf, //Left
                rightTbd ? "TBD" : rightPickItemOutcome.CurrentRecordConf, //right
                !leftTbd && !rightTbd && leftPickItemOutcome.CurrentRecordConfWinPct > rightPickItemOutcome.CurrentRecordConfWinPct ? leftPickItemOutcome.TeamColors.PrimaryColor : null as Color?,
                !leftTbd && !rightTbd && rightPickItemOutcome.CurrentRecordConfWinPct > leftPickItemOutcome.CurrentRecordConfWinPct ? rightPickItemOutcome.TeamColors.PrimaryColor : null as Color?,
                ArenaColors.Get(ColorName.Highlight, 800)));

            // Last row, compared by win percentage against top-25 teams and shown without a
            // background.
            Metrics.Add(new BracketTeamCardMetricViewModel(
                "RECORD VS TOP 25",
                leftTbd ? "TBD" : leftPickItemOutcome.CurrentRecordVsTop25, //Left
                rightTbd ? "TBD" : rightPickItemOutcome.CurrentRecordVsTop25, //right
                !leftTbd && !rightTbd && leftPickItemOutcome.CurrentRecordVsTop25WinPct > rightPickItemOutcome.CurrentRecordVsTop25WinPct ? leftPickItemOutcome.TeamColors.PrimaryColor : null as Color?,
                !leftTbd && !rightTbd && rightPickItemOutcome.CurrentRecordVsTop25WinPct > leftPickItemOutcome.CurrentRecordVsTop25WinPct ? rightPickItemOutcome.TeamColors.PrimaryColor : null as Color?));
        }
    }
}
