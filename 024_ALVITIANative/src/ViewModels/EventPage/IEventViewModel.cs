/*
 * Read-only display data for one sporting event. It covers the two teams' names, logos, ranks and
 * ids, timing, live and streaming flags, scorecard visibility and intervals, possession and
 * baseball base state, and the underlying Event model.
 */
using System.Collections.Generic;
using ALVITIA.Native.Api.SportingEvents.Contracts;

namespace ALVITIA.Native.ViewModels.EventPage
{
    public interface IEventViewModel
    {
        string EventName { get; }
        string TeamName1 { get; }
        string TeamName2 { get; }
        string TeamLogo1 { get; }
        string TeamLogo2 { get; }
        string TeamRank1 { get; }
        string TeamRank2 { get; }
        string TimeDisplay { get; }
        string MiddleTerm { get; }
        bool HasBothLogos { get; }
        bool IsStreaming { get; }
        bool IsLive { get; }
        bool IsMoreBetsEnabled { get; }
        bool ShouldShowScorecard { get; }
        bool IsSameGameParlayEligible { get; }
        bool ShowLiveIcon { get; }
        /// <summary>
        /// Team ids are nullable, so consumers must handle an event that has no id for a team.
        /// </summary>
        int? Team1Id { get; }
        int? Team2Id { get; }
        EventPossessionState PossessionState { get; }
        string BaseballBaseDiamonds { get; }
        Event EventModel { get; }
        IEnumerable<IScorecardIntervalViewModel> Scorecards { get; }
    }
}
