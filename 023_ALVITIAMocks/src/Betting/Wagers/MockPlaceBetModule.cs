/*
 * Stands in for the bet placement and permission modules so that a flow needing only a restriction
 * check and a login state can run, with both answers fixed regardless of input. Every other member
 * throws NotImplementedException, so any flow that validates, places or checks a bet through this
 * module will fail.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Betting;
using ALVITIA.Betting.Api.KambiPlayerApi.Contracts;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Models;

namespace ALVITIA.Mocks.Betting.Wagers
{
    public class MockPlaceBetModule : IPlaceBetModule, IBettingPermissionsModule
    {
        /// <summary>
        /// The arguments are ignored, so every login flow type gets None (no restriction).
        /// </summary>
        public Task<BetPlacementRestriction> CheckForBetPlacementRestriction(
            string loginFlowType, bool shouldBeLoggedInAtStart = false, bool requiresThirdPartyAuth = true)
        {
            return Task.FromResult(BetPlacementRestriction.None);
        }

        public Task<ResponseCouponWrapper> ValidateBet(List<IOutcomeModel> selectedOutcomes)
        {
            throw new System.NotImplementedException();
        }

        public Task<ResponseCouponWrapper> PlaceSingleBet(IOutcomeModel selectedOutcome, long stakeInCents,
            CouponReward[] couponRewards, string payload = null)
        {
            throw new System.NotImplementedException();
        }

        public Task<WrappedHistoryCoupon> CheckBet(long couponRef)
        {
            throw new System.NotImplementedException();
        }

        public string GetRoutingKey()
        {
            throw new System.NotImplementedException();
        }

        public string GetSessionId()
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// Both accessors throw, so even subscribing to or reading this handler fails.
        /// </summary>
        public System.EventHandler<string> SessionStarted
        {
            get { throw new System.NotImplementedException(); }
            set { throw new System.NotImplementedException(); }
        }

        public bool CanPlaceBets()
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// Reports a logged-in user at all times, independent of any session.
        /// </summary>
        public bool IsLoggedIn => true;
    }
}
