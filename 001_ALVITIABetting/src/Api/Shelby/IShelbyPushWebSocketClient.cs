/*
 * JSON-RPC web socket client for bets. InitializeBets takes a callback for
 * InitializeBetsPageResponse together with count, type, date and event id filters.
 * HasInitializeBetsSubscription reports on that subscription and UnsubscribeInitializeBets removes
 * it. GetBets repeats the plain API client's query shape.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Betting.Api.Bookie;
using ALVITIA.Betting.Api.Shelby.Contracts;
using ALVITIA.Foundation;
using ALVITIA.Inf.Native.WebSockets;

namespace ALVITIA.Betting.Api.Shelby
{
    public interface IShelbyPushWebSocketClient: IJsonRpcWebSocketClient
    {
        bool HasInitializeBetsSubscription();
        Task<IOperationResult<InitializeBetsPageResponse>> InitializeBets(
            Action<InitializeBetsPageResponse> subscription,
            int numberOfBets = 50,
            BetHistoryType type = BetHistoryType.all,
            DateTime? fromDate = null,
            DateTime? toDate = null,
            IEnumerable<string> eventIds = null);
        Task<IOperationResult<ShelbyBetsResponse>> GetBets(
            int numberOfBets = 50,
            BetHistoryType types = BetHistoryType.all,
            DateTime? fromDate = null,
            DateTime? toDate = null);
        /// <summary>
        /// Pass the same delegate that was given to InitializeBets.
        /// </summary>
        void UnsubscribeInitializeBets(Action<InitializeBetsPageResponse> subscription);
    }
}
