/*
 * Live score block for an event, and can be disposed. Tags, game part, status, event time, scores
 * and visibility flags are observables. Event time is a nullable TimeSpan, and Scores emits whole
 * arrays. UpdateEvent takes an untyped event object.
 */
using ALVITIA.Foundation.Core;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;
using BetInfo = ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;

namespace ALVITIA.Betting.MyBetsV2.Models.Bets
{
    public interface ITeamScoreInfoModel : System.IDisposable
    {
        IObservable<BetInfo.TeamInfo.BetScoreInfoStatus> Tags { get; }
        IObservable<string> GamePart { get; }
        IObservable<BetInfo.EventStatus> Status { get; }
        IObservable<System.TimeSpan?> EventTime { get; }

        IObservable<IScoreInfoModel[]> Scores { get; }
        IObservable<bool> IsSettlementScore { get; }
        IObservable<bool> IsScoresVisible { get; }

        ITeamInfoModel Team1 { get; }
        ITeamInfoModel Team2 { get; }

        string Description { get; }
        string EventId { get; }

        void UpdateEvent(object eventDto);
    }
}
