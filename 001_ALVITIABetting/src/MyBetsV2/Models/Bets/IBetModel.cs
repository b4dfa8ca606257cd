/*
 * Represents one placed bet in My Bets, and can be disposed. Its identity and display text are
 * plain values. Status, status title, wager, the winning header, leg tracking and event link
 * availability are observables. Nested models cover the boost, team scores, selections,
 * combinations, cash out, sharing and the pay table. Three update calls feed it: event updates,
 * points metadata for leg tracking, and a full refresh from a ShelbyBet together with its events.
 */
using ALVITIA.Betting.Api.Shelby.Contracts;
using ALVITIA.Betting.MyBetsV2.Models.Bets.Shelby;
using ALVITIA.Betting.MyBetsV2.Models.CashOut;
using ALVITIA.Foundation.Core;
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;
using System.Collections.Generic;
using BetInfo = ALVITIA.Native.MyBetsV2.ViewModels.Bets.BetInfo;

namespace ALVITIA.Betting.MyBetsV2.Models.Bets
{
    public interface IBetModel : System.IDisposable
    {
        string BetId { get; }
        string ReceiptId { get; }
        string ObsoleteTitle { get; }
        string Title { get; }
        string TopDescription { get; }
        string SecondDescription { get; }
        string Description { get; }
        string Issue { get; }
        bool IsExpandable { get; }

        BetType Type { get; }

        IObservable<BetInfo.BetStatus> Status { get; }
        IObservable<string> StatusTitle { get; }

        string DisplayOdds { get; }
        IObservable<string> Wager { get; }
        string Result { get; }

        IBetBoostModel BoostModel { get; }

        ITeamScoreInfoModel TeamScoreInfoModel { get; }

        IEnumerable<ISelectionModel> Selections { get; }
        IEnumerable<IEnumerable<ICombinationsModel>> Combinations { get; }

        IObservable<bool> IsWinningHeaderVisible { get; }

        CashOutModel CashOutModel { get; }

        IMyBetsShareModel ShareModel { get; }

        IObservable<ILegTrackingModel> LegTrackingModel { get; }
        IPayTableModel PayTableModel { get; }

        IObservable<bool> IsEventLinksAvailable { get; }

        void OpenEventPage();
        void UpdateEvents(IEnumerable<EventBase> eventUpdates);
        void UpdateLegTrackingData(IEnumerable<PointsMetaDataUpdate> pointsMetaDataUpdates);
        void UpdateBet(ShelbyBet shelbyBet, IEnumerable<EventBase> events);
    }
}
