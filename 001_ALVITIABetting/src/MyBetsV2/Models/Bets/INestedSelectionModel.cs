/*
 * Represents one leg inside a selection, with its settlement status, name, score and market data.
 * Leg tracking is an observable. UpdateIsLive takes a nullable flag, and UpdateLegTracking takes
 * nullable current total points.
 */
using ALVITIA.Foundation.Core;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;
using BetInfo = ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;

namespace ALVITIA.Betting.MyBetsV2.Models.Bets
{
    public interface INestedSelectionModel
    {
        BetInfo.BetStatus SettlementStatus { get; }
        string Name { get; }
        string MarketName { get; }
        string GameScore { get; }
        string MarketBlurb { get; }
        string MarketId { get; }
        IObservable<ILegTrackingModel> LegTrackingModel { get; }

        void UpdateIsLive(bool? isLive);
        void UpdateLegTracking(double? currentTotalPoints);
    }
}
