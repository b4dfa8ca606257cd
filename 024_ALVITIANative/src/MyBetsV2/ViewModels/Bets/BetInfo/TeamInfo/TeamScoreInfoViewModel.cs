/*
 * Score display contracts for a bet: team info, single score lines, and a combined view with
 * status tags, event status, timer and visibility flags.
 */
using System;
using System.Collections.Generic;

namespace ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo.TeamInfo
{
    /// <summary>
    /// The values are powers of two, so tags combine with |: Live | Animate | Video is 1 + 8 + 16 =
    /// 25.
    /// </summary>
    [Flags]
    public enum BetScoreInfoStatus
    {
        /// <summary>
        /// HasFlag(None) is true for any value because None is 0, so test for it with == None
        /// instead.
        /// </summary>
        None = 0,
        Live = 1,
        Watch = 2,
        Final = 4,
        // The event is live and its score animates; the event has a live stream.
        Animate = 8,
        Video = 16,
    }

    public interface ITeamInfoViewModel
    {
        string IconUrl { get; }
        string Name { get; }
        bool IsServe { get; }
        string Score { get; }
    }

    public interface IScoreInfoViewModel
    {
        string Team1 { get; }
        string Team2 { get; }
        string Description { get; }
        bool IsCurrentScore { get; }
    }

    public interface ITeamScoreInfoViewModel
        {
            BetScoreInfoStatus Tags { get;  }
            ITeamInfoViewModel Team1 { get; }
            ITeamInfoViewModel Team2 { get; }
            IEnumerable<IScoreInfoViewModel> Scores { get; }
            EventStatus Status { get;  }
            string GamePart { get; }
            TimeSpan? EventTimer { get; }
            string Description { get; }
            bool IsOutright { get; }
            bool IsFinalScoreVisible { get; }
            bool IsScoresVisible { get; }
        }
}
