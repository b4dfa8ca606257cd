using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Betting;
using ALVITIA.Betting.Api.KambiPlayerApi.Contracts;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Models;
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Gaming.Networking;
using ALVITIA.Ident.Location.Interfaces;
using ALVITIA.Ident.Location.Models;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Identity.PlaySpans;
using ALVITIA.Identity.PlaySpans.Api;
using ALVITIA.Sportsbook.Location;
using Xamarin.Forms;

namespace ALVITIA.Gaming
{
    /// <summary>
    /// The app's bet placement module: the sportsbook player session (started with the signed-in
    /// user's key and play span when a play span is created, dropped when it is cleared), coupons
    /// placed, validated and looked up through the player API in that session, and the checks a
    /// placement passes first (signed in, located, sportsbook session).
    /// </summary>
    public class PlaceBetModule : IPlaceBetModule
    {
        private readonly IPlayerApiClient _playerApiClient;
        private readonly IAuthenticationModule _authenticationModule;
        private readonly IPlaySpanModule _playSpanModule;
        private readonly IGeoLocationModule _geoLocationModule;
        private readonly IUserSessionModule _userSessionModule;
        private readonly IRestrictedLocationFlow _restrictedLocationFlow;
        private readonly IGamingNetworkEngine _networkEngine;
        private LoginResponse _session;

        public PlaceBetModule(IPlayerApiClient playerApiClient, IAuthenticationModule authenticationModule, IPlaySpanModule playSpanModule,
            IGeoLocationModule geoLocationModule, IUserSessionModule userSessionModule, IRestrictedLocationFlow restrictedLocationFlow,
            IGamingNetworkEngine networkEngine)
        {
            _restrictedLocationFlow = restrictedLocationFlow;
            _networkEngine = networkEngine;
            _playerApiClient = playerApiClient;
            _authenticationModule = authenticationModule;
            _playSpanModule = playSpanModule;
            _geoLocationModule = geoLocationModule;
            _userSessionModule = userSessionModule;
            _playSpanModule.SessionPlaySpanCreated += async (_, playSpan) => await StartSession(playSpan);
            _playSpanModule.SessionPlaySpanCleared += (_, _) => _session = null;
        }

        public EventHandler<string> SessionStarted { get; set; }

        public bool IsLoggedIn => _authenticationModule.IsLoggedIn;

        public bool CanPlaceBets() => IsLoggedIn && !string.IsNullOrEmpty(GetSessionId());

        public string GetSessionId() => _session?.SessionId;

        public string GetRoutingKey() => _session?.RoutingKey;

        /// <summary>
        /// A signed-out user is asked to sign in (in the caller's login flow); one who had to sign
        /// in when placement must start signed in gets NotLoggedInAtStart. Then the location is
        /// checked (refreshed once when not verified, then the restricted-location flow), then the
        /// sportsbook session, started when missing, where the caller needs it.
        /// </summary>
        public async Task<BetPlacementRestriction> CheckForBetPlacementRestriction(string loginFlowType,
            bool shouldBeLoggedInAtStart = false, bool requiresThirdPartyAuth = true)
        {
            if (!IsLoggedIn)
            {
                if (!await _userSessionModule.AttemptLogin(Application.Current as App, loginFlowType) || !IsLoggedIn)
                    return BetPlacementRestriction.NotLoggedIn;
                if (shouldBeLoggedInAtStart)
                    return BetPlacementRestriction.NotLoggedInAtStart;
            }

            if (!IsLocationVerified)
            {
                await _geoLocationModule.ForceRefreshGeoLocationAsync(loginFlowType);
                if (!IsLocationVerified && await _restrictedLocationFlow.StartAsync(_geoLocationModule.CurrentGeolocationStatus.GeoLocationRestrictedReason,
                        _networkEngine.SportsbookBase.BaseUri.ToString(), loginFlowType, isForBetFailure: true, shouldShowActiveLocationCheck: true) != RestrictedLocationStatus.Verified)
                    return BetPlacementRestriction.FailedGeolocation;
            }

            if (requiresThirdPartyAuth && GetSessionId() == null && !await StartSession(_playSpanModule.Playspan))
                return BetPlacementRestriction.FailedThirdPartyAuthentication;

            return BetPlacementRestriction.None;
        }

        public Task<ResponseCouponWrapper> PlaceSingleBet(IOutcomeModel selectedOutcome, long stakeInCents,
            CouponReward[] couponRewards, string payload = null)
        {
            var coupon = Coupon("SINGLE", new List<IOutcomeModel> { selectedOutcome });
            coupon.Stakes = new[] { stakeInCents };
            coupon.Payloads = payload == null ? null : new[] { payload };
            var reward = couponRewards?.FirstOrDefault();
            if (reward != null)
            {
                coupon.RewardId = (int)reward.RewardId;
            }
            return _playerApiClient.PlaceBetAsync(GetSessionId(), coupon);
        }

        /// <summary>
        /// One pick is validated as a single, more as one combination of them all.
        /// </summary>
        public Task<ResponseCouponWrapper> ValidateBet(List<IOutcomeModel> selectedOutcomes) =>
            _playerApiClient.ValidateBetAsync(GetSessionId(), Coupon(selectedOutcomes.Count == 1 ? "SINGLE" : "MULTIPLE", selectedOutcomes));

        public Task<WrappedHistoryCoupon> CheckBet(long couponRef) => _playerApiClient.CheckBetAsync(GetSessionId(), couponRef);

        private static RequestCoupon Coupon(string type, List<IOutcomeModel> outcomes) => new RequestCoupon
        {
            Type = type,
            OutcomeIds = outcomes.Select(outcome => new[] { outcome.OutcomeId }).ToArray(),
        };

        private bool IsLocationVerified => _geoLocationModule.CurrentGeolocationStatus?.Context == GeolocationContext.VerifiedLocation;

        /// <summary>
        /// Logs the signed-in user into the player API with the play span; SessionStarted gets the
        /// new session id.
        /// </summary>
        private async Task<bool> StartSession(PlaySpan playSpan)
        {
            var userKey = _authenticationModule.Identity?.UserKey;
            if (playSpan == null || string.IsNullOrEmpty(userKey))
                return false;

            var session = await _playerApiClient.LoginAsync(userKey, playSpan.ClientKey);
            if (string.IsNullOrEmpty(session?.SessionId))
                return false;

            _session = session;
            SessionStarted?.Invoke(this, session.SessionId);
            return true;
        }
    }
}
