/*
 * Extends the permissions contract with single-bet placement, validation and bet lookup by coupon
 * reference. It also gives access to the session id, the routing key and a session-started
 * handler.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Betting.Api.KambiPlayerApi.Contracts;
using ALVITIA.Betting.Models;

// ReSharper disable InconsistentNaming
namespace ALVITIA.Betting
{
    public interface IPlaceBetModule : IBettingPermissionsModule
    {
        /// <summary>
        /// The stake is in cents, for example 250 for 2.50; the payload is optional.
        /// </summary>
        Task<ResponseCouponWrapper> PlaceSingleBet(IOutcomeModel selectedOutcome, long stakeInCents,
            CouponReward[] couponRewards, string payload = null);

        Task<ResponseCouponWrapper> ValidateBet(List<IOutcomeModel> selectedOutcomes);

        Task<WrappedHistoryCoupon> CheckBet(long couponRef);

        bool CanPlaceBets();

        string GetSessionId();

        string GetRoutingKey();

        EventHandler<string> SessionStarted { get; set; }
    }
}
