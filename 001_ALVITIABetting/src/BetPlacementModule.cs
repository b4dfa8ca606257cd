/*
 * Places bet-slip bets in a fixed order: a KPI tracking call, then the permission restriction
 * check, then a funds check, then the API call. Any of the first three steps can stop placement
 * early, returning null or a response that only asks to keep the slip open. A successful API
 * response is split into accepted, rejected, failed and pending bets. Pending bets get a combined
 * task that waits out each bet's delay and then fetches it again. Shared application state is
 * reached through BettingApp.Instance, including the tracking helper's DelayBeforeAcceptingBet
 * value, which this module overwrites.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Api.Bookie;
using ALVITIA.Betting.Api;
using ALVITIA.Betting.Api.Bookie;
using ALVITIA.Betting.Models;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.ViewModels;
using ALVITIA.Inf.Native;
using ALVITIA.Inf.Native.Extensions;
using ALVITIA.Wallets.WalletSDK.Interfaces;

namespace ALVITIA.Betting
{
    public class BetPlacementModule
    {
        private BetSlipApiClient _apiClient;
        private IPermissionKPITracker _permissionKpiTracker;
        /// <summary>
        /// This reads the singleton on every access instead of holding a copy.
        /// </summary>
        private UserSettingsModule _userSettingsModule { get { return BettingApp.Instance.UserSettingsModule; } }

        /// <summary>
        /// The funds helper gets this handler so it can close the bet slip through the navigator
        /// during its flow.
        /// </summary>
        private EventHandler CloseBetSlip = OnCloseBetSlip;

        /// <summary>
        /// BetPlacementModule constructor.
        /// </summary>
        /// <param name="apiClient">BetSlipApiClient instance for betting API communication.</param>
        public BetPlacementModule(BetSlipApiClient apiClient)
        {
            _apiClient = apiClient;
            _permissionKpiTracker = BettingApp.Instance.DependencyLocator.Get<IPermissionKPITracker>();
        }

        private static void OnCloseBetSlip(object sender, EventArgs eventArgs)
        {
            BettingApp.Instance.BetSlipNavigator.CloseBetSlip();
        }

        /// <summary>
        /// Places bets with the BetSlip provider.
        /// </summary>
        /// <param name="betsToPlace">Bets to place.</param>
        /// <param name="bettingPermissionsModule">Module to check for betting permissions.</param>
        /// <returns>List of BetModel containing bets that went through and bets that didn't;</returns>
        public async Task<MultiplePlaceBetResponses> PlaceBets(PlaceBetRequestModel betsToPlace,
            IBettingPermissionsModule bettingPermissionsModule)
        {
            _permissionKpiTracker.TrackIfBetPlacementWithoutPermission();
            // The last argument is true only when a bookie place-bets request is present;
            // betsToPlace may be null at this point, so it is accessed with ?.
            var betPlacementRestriction =
                await bettingPermissionsModule.CheckForBetPlacementRestriction("NewBetslip", true,
                    betsToPlace?.BookiePlaceBetsRequest != null);
            // If betsToPlace is null, IsFlashBet?. yields null, and null == false is false, so
            // this branch is skipped and the null check below returns null instead.
            if (betPlacementRestriction == BetPlacementRestriction.NotLoggedInAtStart &&
                betsToPlace?.IsFlashBet == false)
            {
                return new MultiplePlaceBetResponses
                {
                    ShouldLeaveBetSlipOpen = true
                };
            }
            // A failed location check returns null; None (permitted) goes on to placement.
            if (betPlacementRestriction == BetPlacementRestriction.FailedGeolocation)
            {
                return null;
            }

            // The permission check above runs even for a null request, and only then does this
            // check return.
            if (betsToPlace == null)
                return null;

            // The funds check runs only when the first container's new offer has no waiting id. If
            // there are no containers, the chain yields null and the check still runs.
            if (betsToPlace.SlipBetContainers?.FirstOrDefault()?.NewOffer?.BetWaitingId == null)
            {
                // Free-bet stakes are taken off the overall stake, with null counted as 0. For
                // example, an overall stake of 10 with 4 in free bets gives 6, which is passed to
                // the helper as 600.
                var newAmount = betsToPlace.OverallStake - (betsToPlace.FreeBetStakes ?? 0);
                var resultOfMakeSure = await BettingApp.Instance.NotEnoughFundsHelper.HandleNotEnoughFundsSportsbookAsync(newAmount * 100, true, CloseBetSlip);

                // The helper names a left flow Cancelled (a deposit closed) or WhatsInBalance (the
                // balances page opened instead).
                if (resultOfMakeSure == NotEnoughFundsResult.NotLoggedIn || 
                    resultOfMakeSure == NotEnoughFundsResult.AddedCashAtDepositOverlay || 
                    resultOfMakeSure == NotEnoughFundsResult.AbandonedFlow ||
                    resultOfMakeSure == NotEnoughFundsResult.Cancelled ||
                    resultOfMakeSure == NotEnoughFundsResult.WhatsInBalance)
                {
                    return new MultiplePlaceBetResponses
                    {
                        ShouldLeaveBetSlipOpen = true
                    };
                }

                // Any funds result not listed here or above falls through to placement.
                if (resultOfMakeSure == NotEnoughFundsResult.DepositSuccessGoBack)
                {
                    return new MultiplePlaceBetResponses
                    {
                        ShouldLeaveBetSlipOpen = true
                    };
                }
            }

            var placeResponse = await _apiClient.PlaceBets(betsToPlace);
            if (placeResponse == null)
            {
                // A null API response marks every requested bet as failed through the
                // network-failure response.
                return new MultiplePlaceBetResponses { FailedBets = betsToPlace.ResponseForNetworkFailure() };
            }

            // Pending and failed bets come from ResponseBets, while accepted and rejected bets
            // come from PlacedBets by status. A null source list leaves its categories null.
            var delayedBets = placeResponse.ResponseBets?.Where(responseBet => responseBet.IsPending).ToList();
            var acceptedBets = placeResponse.PlacedBets?.Where(placedBet => placedBet.Status != BetStatusModels.Rejected).ToList();
            var failedBets = placeResponse.ResponseBets?.Where(responseBet => responseBet.IsFailed).ToList();
            var rejectedBets = placeResponse.PlacedBets?.Where(placedBet => placedBet.Status == BetStatusModels.Rejected).ToList();

            // This is reset before any delayed checks start. Each check then overwrites it with
            // its own delay, so with several pending bets it ends up holding the value of
            // whichever check ran last.
            BettingApp.Instance.BetslipTrackingHelper.DelayBeforeAcceptingBet = 0;

            // Waits for this bet's own delay, then fetches the bet by its waiting id.
            async Task<PlacedBetModel> GetBetAfterDelay(ResponseBetModel delayedBet)
            {
                BettingApp.Instance.BetslipTrackingHelper.DelayBeforeAcceptingBet = delayedBet.DelayBeforeAcceptingBet;
                await Task.Delay(delayedBet.DelayBeforeAcceptingBet);
                return await _apiClient.GetBet(delayedBet.WaitingBetId, delayedBet.SlipBetContainerViewModel);
            }

            
            var rewardsModule = BettingApp.Instance.RewardsModule;
            // The rewards refresh is not awaited, so it does not hold up the response.
            rewardsModule?.GetRewards().DKHandleExceptionDefault();

            // All delayed checks start together under Task.WhenAll and run at the same time. With
            // delays of 2000 and 5000, TotalDelay is 5000, the largest delay, not their sum of
            // 7000.
            return new MultiplePlaceBetResponses
            {
                SuccessfulBets = acceptedBets,
                FailedBets = failedBets,
                FailedPlacedBets = rejectedBets,
                DelayedBets = delayedBets,
                DelayedChecks = delayedBets.AnyAndNotNull() ? Task.WhenAll(delayedBets.Select(async delayedBet => await GetBetAfterDelay(delayedBet)).ToArray()) : null,
                TotalDelay = delayedBets.AnyAndNotNull() ? delayedBets.Max(delayedBet => delayedBet.DelayBeforeAcceptingBet) : 0,
            };
        }
    }
}
