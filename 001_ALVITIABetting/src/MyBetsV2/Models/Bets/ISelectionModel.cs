/*
 * Represents one selection within a placed bet, and can be disposed. Its identity, odds and
 * display text are plain values. MarketId is a sequence of ids. Leg tracking and event link
 * availability are observables. It nests team scores, a boost and nested selections. Event and leg
 * tracking updates take untyped objects, while bet status updates are typed.
 */
using ALVITIA.Foundation.Core;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;
using System.Collections.Generic;
using BetInfo = ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;

namespace ALVITIA.Betting.MyBetsV2.Models.Bets
{
    public interface ISelectionModel: System.IDisposable
    {
        BetInfo.BetStatus SettlementStatus { get; }
        string SelectionId { get; }
        string EventId { get; }

        IEnumerable<string> MarketId { get; }
        string Issue { get; }
        string DisplayOdds { get; }
        string Name { get; }
        string MarketName { get; }
        string GameScore { get; }
        string MarketBlurb { get; }

        ITeamScoreInfoModel TeamScoreModel { get; }

        IBetBoostModel BetBoostModel { get; }

        IObservable<ILegTrackingModel> LegTrackingModel { get; }
        IEnumerable<INestedSelectionModel> NestedSelections { get; }

        IObservable<bool> IsEventLinksAvailable { get; }

        void OpenEventPage();
        void UpdateEvent(object eventDto);
        void UpdateBetStatus(BetInfo.BetStatus betStatus);
        void UpdateLegTracking(object legTrackingData);
    }
}
