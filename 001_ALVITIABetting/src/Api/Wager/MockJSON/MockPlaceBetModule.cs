/*
 * Stands in for the place-bet and permissions modules, reporting the user as logged in and never
 * restricting bet placement.
 */
using ALVITIA.Betting.Api.KambiPlayerApi.Contracts;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ALVITIA.Betting.Api.Wager.MockJSON
{
    public class MockPlaceBetModule : IPlaceBetModule, IBettingPermissionsModule
    {
        public EventHandler<String> SessionStarted { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
        /// <summary>
        /// Always true, so any login check sees a logged-in user.
        /// </summary>
        public Boolean IsLoggedIn => true;

        public Boolean CanPlaceBets()
        {
            throw new NotImplementedException();
        }

        public Task<WrappedHistoryCoupon> CheckBet(Int64 couponRef)
        {
            throw new NotImplementedException();
        }

        public Task<BetPlacementRestriction> CheckForBetPlacementRestriction(String loginFlowType, Boolean shouldBeLoggedInAtStart = false, Boolean requiresThirdPartyAuth = true)
        {
            // Returns None for every combination of arguments, so placement flows continue without
            // login or third-party prompts.
            return Task.FromResult(BetPlacementRestriction.None);
        }

        public String GetRoutingKey()
        {
            throw new NotImplementedException();
        }

        public String GetSessionId()
        {
            throw new NotImplementedException();
        }

        public Task<ResponseCouponWrapper> PlaceSingleBet(IOutcomeModel selectedOutcome, Int64 stakeInCents, CouponReward[] couponRewards, String payload = null)
        {
            throw new NotImplementedException();
        }

        public Task<ResponseCouponWrapper> ValidateBet(List<IOutcomeModel> selectedOutcomes)
        {
            throw new NotImplementedException();
        }
    }
}
