/*
 * Wraps a real IWagerApiClient and forwards calls to it, except where a settable hook is present.
 * For AcceptPurchase, GetBets and PlaceBets, a Bypass hook replaces the real call entirely. For
 * PlaceBets, a Transform hook edits the real response before it is returned, and a set Bypass
 * takes precedence over it. The hooks can be swapped at any time, and each call reads them afresh.
 */
using ALVITIA.Betting.Api.Wager.Contracts;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ALVITIA.Betting.Api.Wager.MockJSON
{
    public class MockNewOfferWagerApiClient : IWagerApiClient
    {
        private IWagerApiClient _wagerApiClient;
        public MockNewOfferWagerApiClient(IWagerApiClient actualWagerApiClient)
        {
            _wagerApiClient = actualWagerApiClient;
        }
        /// <summary>
        /// When set, accepting a purchase ignores newOfferId and never contacts the server.
        /// </summary>
        public Func<String, PlaceBetResponse> BypassAcceptPurchase { get; set; }

        public async Task<PlaceBetResponse> AcceptPurchase(String purchaseId, String newOfferId)
        {
            if (BypassAcceptPurchase != null)
            {
                return BypassAcceptPurchase(purchaseId);
            }

            return await _wagerApiClient.AcceptPurchase(purchaseId, newOfferId);
        }

        public async Task<CalculateBetsResponse> CalculateBets(CalculateBetsRequest request, CalculateBetsCaller caller, bool isRecall)
        {

            return await _wagerApiClient.CalculateBets(request, caller, isRecall);
        }

        public async Task<CalculateBetsResponse> CachedWidgetCalculateBets(CalculateBetsRequest request)
        {

            return await _wagerApiClient.CachedWidgetCalculateBets(request);
        }

        public async Task<CalculateBetsResponse> CachedWidgetCalculateBetsSGPx(CalculateBetsRequest request)
        {

            return await _wagerApiClient.CachedWidgetCalculateBetsSGPx(request);
        }

        public async Task<CashOutOperationResponse> Cashout(CashOutOperationRequest request)
        {
            return await _wagerApiClient.Cashout(request);
        }

        /// <summary>
        /// When set, the real GetBets is skipped and the waiting ids go straight to the hook.
        /// </summary>
        public Func<List<String>, PurchasesResponse> BypassGetBets { get; set; }

        public async Task<PurchasesResponse> GetBets(List<String> betWaitingIds)
        {
            if (BypassGetBets != null)
            {
                return BypassGetBets(betWaitingIds);
            }

            return await _wagerApiClient.GetBets(betWaitingIds);
        }

        public async Task<CashOutOperationResponse> GetDelayedCashout(Int64 betId)
        {
            return await _wagerApiClient.GetDelayedCashout(betId);
        }

        /// <summary>
        /// Runs after the real PlaceBets call. It receives both the request and the real response,
        /// and whatever it returns is what the caller gets.
        /// </summary>
        public Func<PlaceBetRequest, PlaceBetResponse, PlaceBetResponse> TransformPlaceBets { get; set; }

        public Func<PlaceBetRequest, PlaceBetResponse> BypassPlaceBets { get; set; }

        public async Task<PlaceBetResponse> PlaceBets(PlaceBetRequest request)
        {
            // Checked before Transform, so the real service is not called at all when this is set.
            if (BypassPlaceBets != null)
            {
                return BypassPlaceBets(request);
            }

            // The real request runs first, so a failure here propagates and the transform never
            // runs.
            PlaceBetResponse actualPlaceBetResponse = await _wagerApiClient.PlaceBets(request);

            if (TransformPlaceBets != null)
            {
                return TransformPlaceBets(request, actualPlaceBetResponse);
            }

            return actualPlaceBetResponse;
        }

        public async Task<PlaceBetResponse> RejectPurchase(String purchaseId)
        {
            return await _wagerApiClient.RejectPurchase(purchaseId);
        }

        Task<EnterpriseJWT> IWagerApiClient.GenerateEnterpriseJWT()
        {
            throw new NotImplementedException();
        }

        Task<EnterpriseJWT> IWagerApiClient.GenerateAnonymousEnterpriseJWT()
        {
            throw new NotImplementedException();
        }

        public Task<CashOutOperationResponse> AcceptCashoutNewOffer(AcceptCashoutNewOfferRequest request)
        {
            throw new NotImplementedException();
        }

        public Task<CashOutOperationResponse> DeclineCashoutNewOffer(DeclineCashoutNewOfferRequest request)
        {
            throw new NotImplementedException();
        }

        Selection[] IWagerApiClient.RemoveDuplicateSelections(Selection[] inputSelections)
        {
            throw new NotImplementedException();
        }
    }
}
