/*
 * Provides bet history and live updates for My Bets. History fetches default to NUMBER_OF_BETS
 * entries of every type with no start date. The nullable-boolean check takes the same history
 * types. Event updates, score updates, and web socket connect, reconnect and lost notices all
 * arrive as events.
 */
using ALVITIA.Betting.Api.Bookie;
using ALVITIA.Betting.Api.Shelby.Contracts;
using ALVITIA.Betting.Constants;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ALVITIA.Betting.MyBetsV2.Services
{
    public interface IMyBetsApiService
    {
        event Action<IEnumerable<EventUpdate>> EventUpdates;
        event Action<IEnumerable<PointsMetaDataUpdate>> ScoreUpdates;
        event Action OnWebSocketReconnect;
        event Action OnWebSocketConnect;
        event Action OnWebSocketConnectionLost;

        Task<ShelbyBetsResponse> GetShelbyBetsHistory(
            int count = MyBetsV2Constants.NUMBER_OF_BETS, 
            BetHistoryType types = BetHistoryType.all, 
            DateTime? startDate = null);
        Task<bool?> HasKambiBets(BetHistoryType types = BetHistoryType.all);
        Task WebSocketConnect();
        void WebSocketDisconnect();
    }
}
