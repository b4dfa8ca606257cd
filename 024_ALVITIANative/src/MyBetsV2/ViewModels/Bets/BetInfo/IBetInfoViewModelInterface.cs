using System.Collections.Generic;
using System.Windows.Input;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo.TeamInfo;

namespace ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo
{
    /// <summary>
    /// What a bet card shows about one bet or leg: titles, status, odds, wager and result, boost,
    /// team scores, nested legs, pay table and leg tracking.
    /// </summary>
    public interface IBetInfoViewModel
    {
        string LocalId { get; set; }
        string Title { get; }
        string ObsoleteTitle { get; }
        string TopDescription { get; }
        string SecondDescription { get; }
        string StatusTitle { get; }
        string Odds { get; }
        string Issue { get; }
        bool IsSGP { get; }
        bool IsSGPx { get; }
        bool IsProgressiveParlay { get; }
        bool IsConnected { get; }
        bool IsWinningHeaderVisible { get; }
        BetStatus Status { get; }
        IBetBoostViewModel BetBoost { get; }
        IInfoViewModel WagerInfo { get; }
        IInfoViewModel ResultInfo { get; }
        ITeamScoreInfoViewModel TeamScore { get; }
        IEnumerable<IBetInfoViewModel> NestedBetsInfo { get; }
        IPayTableViewModel PayTable { get; }
        ILegTrackingViewModel LegTracking { get; }
        ICommand OnTeamScoreClick { get; }
    }

    /// <summary>
    /// A progressive parlay's pay table: how many picks, how many are settled, and one row per
    /// number of winning legs.
    /// </summary>
    public interface IPayTableViewModel
    {
        string PicksCountOldText { get; }
        string Title { get; }
        string SettledText { get; }
        string Issue { get; }
        IEnumerable<IPayTableOutcomeViewModel> Outcomes { get; }
    }

    /// <summary>
    /// One pay table row: its state, what it takes to reach it, its odds and payout.
    /// </summary>
    public interface IPayTableOutcomeViewModel
    {
        OutcomeStatus Status { get; }
        string Title { get; }
        string DisplayOdds { get; }
        string Payout { get; }
    }

    /// <summary>
    /// The state of a pay table row. WonPrimary is the row the bet paid on; WonSecondary a lower
    /// row also reached.
    /// </summary>
    public enum OutcomeStatus
    {
        None,
        NotSettled,
        Lost,
        WonPrimary,
        WonSecondary,
        // While the bet runs: the row it is winning on now, a lower row also reached, rows still
        // in reach, and the state when no row can be reached.
        WinningPrimary,
        WinningSecondary,
        PotentialPrimary,
        PotentialSecondary,
        Losing
    }
}
