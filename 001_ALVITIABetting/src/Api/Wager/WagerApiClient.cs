using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Betting.Api.Wager.Contracts;
using ALVITIA.Betting.Api.Wager.Util;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Networking;

namespace ALVITIA.Betting.Api.Wager
{
    /// <summary>
    /// The wager service client: places bets, follows delayed purchases, calculates slips and
    /// cashes out, all through the network engine's bet placement host. Error replies (4xx) come
    /// back as their body, whose StatusCode tells the caller what went wrong.
    /// </summary>
    public class WagerApiClient : BaseApiClient, IWagerApiClient
    {
        private const string BasePath = "api/wager/v1/";
        private readonly IGamingNetworkEngine _networkEngine;

        public WagerApiClient(IGamingNetworkEngine networkEngine, INavigationContext navigationContext)
            : base(navigationContext)
        {
            _networkEngine = networkEngine;
        }

        private static HttpRequestOptions Lenient => new HttpRequestOptions { ThrowOnError = false };

        private Task<TResponse> PostWager<TRequest, TResponse>(IHttpClient client, string path, TRequest request) =>
            Post<TRequest, TResponse>(client, BasePath + path, request, httpRequestOptions: Lenient, throwOnError: false);

        public Task<PlaceBetResponse> PlaceBets(PlaceBetRequest request) =>
            PostWager<PlaceBetRequest, PlaceBetResponse>(_networkEngine.BetPlacementApi, "placebets", request);

        public Task<PurchasesResponse> GetBets(List<string> betWaitingIds) =>
            Get<PurchasesResponse>(_networkEngine.BetPlacementApi,
                BasePath + "purchases?ids=" + Uri.EscapeDataString(string.Join(",", betWaitingIds ?? new List<string>())),
                httpRequestOptions: Lenient, throwOnError: false);

        /// <summary>
        /// Posts a calculation and marks its selections' markets open or closed (a selection that no
        /// priced bet maps, and that is not suspended, is closed) before handing the answer on.
        /// </summary>
        private async Task<CalculateBetsResponse> Calculate(IHttpClient client, string path, CalculateBetsRequest request)
        {
            var response = await PostWager<CalculateBetsRequest, CalculateBetsResponse>(client, path, request);
            // An error reply carries no bets and is handed on as read.
            if (response?.Bets != null)
            {
                CalculateBetsUtil.SetResponseSelectionClosedStatus(response);
            }
            return response;
        }

        public Task<CalculateBetsResponse> CalculateBets(CalculateBetsRequest request, CalculateBetsCaller caller, bool isRecall) =>
            Calculate(_networkEngine.BetPlacementApi, "calculatebets", request);

        public Task<CalculateBetsResponse> CachedWidgetCalculateBets(CalculateBetsRequest request) =>
            Calculate(_networkEngine.WidgetsClient, "calculatebets", request);

        public Task<CalculateBetsResponse> CachedWidgetCalculateBetsSGPx(CalculateBetsRequest request) =>
            Calculate(_networkEngine.WidgetsClient, "calculatebets/sgpx", request);

        public Task<CashOutOperationResponse> Cashout(CashOutOperationRequest request) =>
            PostWager<CashOutOperationRequest, CashOutOperationResponse>(_networkEngine.BetPlacementApi, "cashout", request);

        public Task<CashOutOperationResponse> GetDelayedCashout(long betId) =>
            Get<CashOutOperationResponse>(_networkEngine.BetPlacementApi, BasePath + "cashout/" + betId,
                httpRequestOptions: Lenient, throwOnError: false);

        public Task<PlaceBetResponse> AcceptPurchase(string purchaseId, string newOfferId) =>
            PostWager<AcceptPurchaseRequest, PlaceBetResponse>(_networkEngine.BetPlacementApi, "purchases/" + purchaseId + "/accept",
                new AcceptPurchaseRequest { WaitingBetId = purchaseId, NewOfferId = newOfferId });

        public Task<PlaceBetResponse> RejectPurchase(string purchaseId) =>
            PostWager<DeclinePurchaseRequest, PlaceBetResponse>(_networkEngine.BetPlacementApi, "purchases/" + purchaseId + "/decline",
                new DeclinePurchaseRequest { WaitingBetId = purchaseId });

        public Task<EnterpriseJWT> GenerateEnterpriseJWT() =>
            Get<EnterpriseJWT>(_networkEngine.BetPlacementApi, BasePath + "token", httpRequestOptions: Lenient, throwOnError: false);

        public Task<EnterpriseJWT> GenerateAnonymousEnterpriseJWT() =>
            Get<EnterpriseJWT>(_networkEngine.BetPlacementApi, BasePath + "token/anonymous", httpRequestOptions: Lenient, throwOnError: false);

        public Task<CashOutOperationResponse> AcceptCashoutNewOffer(AcceptCashoutNewOfferRequest request) =>
            PostWager<AcceptCashoutNewOfferRequest, CashOutOperationResponse>(_networkEngine.BetPlacementApi, "cashout/accept", request);

        public Task<CashOutOperationResponse> DeclineCashoutNewOffer(DeclineCashoutNewOfferRequest request) =>
            PostWager<DeclineCashoutNewOfferRequest, CashOutOperationResponse>(_networkEngine.BetPlacementApi, "cashout/decline", request);

        /// <summary>
        /// Keeps the first of each equal selection, in order.
        /// </summary>
        public Selection[] RemoveDuplicateSelections(Selection[] inputSelections) =>
            inputSelections?.Distinct().ToArray();
    }
}
