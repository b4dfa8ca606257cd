/*
 * Runs cash out operations by bet id. It fetches information, optionally forcing a refresh, checks
 * permission, cashes out with an amount and purchase id, and accepts or declines new offers.
 * Results reach callbacks that are added and removed per bet id. SSE subscription, balance update
 * and cleanup are separate calls.
 */
using ALVITIA.Betting.Api.Wager.Contracts;
using System;
using System.Threading.Tasks;

namespace ALVITIA.Betting.MyBetsV2.Models.CashOut
{
    public interface ICashOutService
    {
        Task<CashOutInformation> GetCashOutInformation(BetId betId, bool forceRefresh);

        Task<bool> CheckIsCashOutPermitted();

        void CashOut(BetId betId, decimal amount, string purchaseId);

        void AcceptNewOffer(string newOfferId, string betId);

        void DeclineNewOffer(string newOfferId, string betId);

        void SubscribeOnCashOutResults(BetId betId, Action<CashOutOperationResponse> cashOutResult);

        void UnSubscribeOnCashOutResults(BetId betId);

        void CleanUp();

        void UpdateUserBalance();

        void SubscribeOnSSE();

        void UnSubscribeOnSSE();
    }
}
