/*
 * Wager backend contract: placing bets, fetching bets by waiting ids, and odds calculation,
 * including cached widget variants. It also covers cashouts, including delayed ones and accepting
 * or declining new offers, accepting or rejecting purchase offers, and JWT generation for
 * logged-in or anonymous use.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Betting.Api.Wager.Contracts;

namespace ALVITIA.Betting.Api.Wager
{
    public interface IWagerApiClient
    {
        Task<PlaceBetResponse> PlaceBets(PlaceBetRequest request);
        Task<PurchasesResponse> GetBets(List<string> betWaitingIds);
        /// <summary>
        /// The caller value names the code path that requested this calculation.
        /// </summary>
        Task<CalculateBetsResponse> CalculateBets(CalculateBetsRequest request, CalculateBetsCaller caller, bool isRecall);
        Task<CalculateBetsResponse> CachedWidgetCalculateBets(CalculateBetsRequest request);
        Task<CalculateBetsResponse> CachedWidgetCalculateBetsSGPx(CalculateBetsRequest request);
        Task<CashOutOperationResponse> Cashout(CashOutOperationRequest request);
        Task<CashOutOperationResponse> GetDelayedCashout(long betId);
        Task<PlaceBetResponse> AcceptPurchase(string purchaseId, string newOfferId);
        Task<PlaceBetResponse> RejectPurchase(string purchaseId);
        Task<EnterpriseJWT> GenerateEnterpriseJWT();
        Task<EnterpriseJWT> GenerateAnonymousEnterpriseJWT();
        Task<CashOutOperationResponse> AcceptCashoutNewOffer(AcceptCashoutNewOfferRequest request);
        Task<CashOutOperationResponse> DeclineCashoutNewOffer(DeclineCashoutNewOfferRequest request);
        /// <summary>
        /// The only synchronous member; it maps an input selection array to another array without
        /// returning a Task.
        /// </summary>
        Selection[] RemoveDuplicateSelections(Selection[] inputSelections);
    }
}
