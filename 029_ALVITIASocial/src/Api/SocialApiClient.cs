/*
 * Wraps the social comments service: it reports whether a livestream is on, posts placed or
 * tracked bets as batched social events, and creates a bet object for sharing. Each request goes
 * through the base client's Get or Post against the network engine's Api, using the retry options
 * set in the constructor. Live status is cached in three fields that GetLastStatus and
 * IsCurrentlyLivestreaming share, and it is reused for 60 seconds after a successful fetch. The
 * network methods catch every exception and return false or an empty string, so callers never see
 * a failure as a throw.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Betting.Api.Social;
using ALVITIA.Betting.Models;
using ALVITIA.Gaming.Networking;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Social.Models;
using Newtonsoft.Json.Linq;

namespace ALVITIA.Social.Api
{
    public class SocialApiClient : BaseApiClient, ISocialApiClient
    {
        /// <summary>
        /// _hasFetchedStatus turns true only after a response with a non-null status; until then
        /// the other two fields keep their defaults and are not read.
        /// </summary>
        private bool _hasFetchedStatus = false;
        private bool _lastFetchedStatus = false;
        private DateTime _lastFetchedTime = DateTime.MinValue;
        
        /// <summary>
        /// Both dependencies are resolved from SocialApp's locator when the field initializers run,
        /// so they must be registered before this client is constructed.
        /// </summary>
        private readonly IGamingNetworkEngine _networkEngine = SocialApp.Instance.DependencyLocator.Get<IGamingNetworkEngine>();
        private readonly IAuthenticationModule _authenticationModule = SocialApp.Instance.DependencyLocator.Get<IAuthenticationModule>();

        public SocialApiClient(INavigationContext navigationContext) : base(navigationContext)
        {
            // Default policy for requests made through the base client: two retries with
            // exponentially growing waits.
            DefaultRetryOptions = new RetryOptions
            {
                RetryCount = 2,
                ExponentialRetryWait = true
            };
        }

        /// <summary>
        /// Once any status has been cached, it is returned no matter how old it is. For example, a
        /// value fetched ten minutes ago is still returned here, while IsCurrentlyLivestreaming
        /// would fetch again.
        /// </summary>
        public async Task<bool> GetLastStatus() {
            if(_hasFetchedStatus)
            {
                return _lastFetchedStatus;
            }
            return await IsCurrentlyLivestreaming();
        }

        public async Task<bool> IsCurrentlyLivestreaming()
        {
            try
            {
                // A logged-out user gets false without a request, and the cache is left untouched.
                if (!_authenticationModule.IsLoggedIn)
                {
                    return false;
                }

                if (_hasFetchedStatus)
                {
                    // If the last fetch was 45 s ago, 45 < 60 and the cached value is returned; at
                    // 65 s a new request is made.
                    if ((DateTime.Now - _lastFetchedTime).TotalSeconds < 60)
                    {
                        return _lastFetchedStatus;
                    }
                }
                
                var path = "comments/livestream/isStreaming.json";
                var result = await Get<SocialIsLiveStreamingResponse>(_networkEngine.Api, path);

                // A null status returns false and leaves the earlier cached value and time in
                // place.
                if (result.Status != null)
                {
                    _hasFetchedStatus = true;
                    _lastFetchedStatus = result.Status.IsLiveStreaming;
                    _lastFetchedTime = DateTime.Now;
                    return result.Status.IsLiveStreaming;
                }

                return false;
            }
            catch (Exception e)
            {
                // A failed request also leaves the cache unchanged.
                return false;
            }
        }
        
        /// <summary>
        /// Builds one SocialEvent per shared bet and posts them as a single batch; the response's
        /// success flag is the result. An empty bet list posts an empty batch, and a null list
        /// throws inside the try and yields false.
        /// </summary>
        public async Task<bool> PlacedBetEvent(SocialPlacedBetModel placedBet)
        {
            try
            {
                var path = "comments/events/post-entry.json";
                var events = new List<SocialEvent>();

                foreach (var socialSharedBet in placedBet.SocialSharedBets)
                {
                    // A bet with TrackBet set is sent as track_bet, and any other bet as
                    // placed_bet.
                    events.Add(new SocialEvent
                    {
                        ObjectKey = socialSharedBet.SocialShareId != null ? socialSharedBet.SocialShareId : null,
                        Origin = socialSharedBet.ShareOrigin,
                        Event = socialSharedBet.TrackBet ? "track_bet" : "placed_bet",
                        Context = socialSharedBet.Context != null ? socialSharedBet.Context : null
                    });
                }

                var args = new SocialEventRequest
                {
                    SocialEvents = events
                };

                var result = await Post<SocialEventRequest, SocialEventResponse>(_networkEngine.Api, path, args, (int)SocialEndpoints.PlacedBetEvent);
                return result.Success;
            } 
            catch (Exception e)
            {
                return false;
            }
        }
        /// <summary>
        /// Same batching as PlacedBetEvent, but it posts to the process path and also carries each
        /// bet's ReceiptId.
        /// </summary>
        public async Task<bool> ProcessBetEvent(SocialPlacedBetModel placedBet)
        {
            try
            {
                var path = "comments/events/process.json";
                var events = new List<SocialEvent>();

                foreach (var socialSharedBet in placedBet.SocialSharedBets)
                {
                    events.Add(new SocialEvent
                    {
                        ObjectKey = socialSharedBet.SocialShareId != null ? socialSharedBet.SocialShareId : null,
                        Origin = socialSharedBet.ShareOrigin,
                        Event = socialSharedBet.TrackBet ? "track_bet" : "placed_bet",
                        Context = socialSharedBet.Context != null ? socialSharedBet.Context : null,
                        ReceiptId = socialSharedBet.ReceiptId != null ? socialSharedBet.ReceiptId : null
                    });
                }

                var args = new SocialEventRequest
                {
                    SocialEvents = events
                };

                var result = await Post<SocialEventRequest, SocialEventResponse>(_networkEngine.Api, path, args, (int)SocialEndpoints.PlacedBetEvent);
                return result.Success;
            } 
            catch (Exception e)
            {
                return false;
            }
        }


        /// <summary>
        /// Posts the bet details and returns the response's bet field as text. A string value comes
        /// back as its raw text, and an object as JSON text. A missing field or a failed request
        /// ends in the catch and yields an empty string.
        /// </summary>
        public async Task<string> CreatePlacedBetObj(string combinationType, long providerId, List<string> providerSelectionIds, double teaserPoints, string totalEnterpriseDisplayOdds, string receiptId)
        {
            try
            {
                var path = "comments/betting/create.json";

                var request = new SocialPlacedBetObjRequest
                {
                    ProviderId = providerId,
                    ProviderOutcomeIds = providerSelectionIds,
                    CombinationType = combinationType,
                    TotalEnterpriseDisplayOdds = totalEnterpriseDisplayOdds,
                    TeaserPoints = teaserPoints,
                    ReceiptId = receiptId
                };

                // The response is read as a raw JContainer instead of a typed model, so fields are
                // looked up by key below.
                var result = await Post<SocialPlacedBetObjRequest, JContainer>(_networkEngine.Api, path, request, (int)SocialEndpoints.CreatePlacedBetObj);

                var success = result["success"].ToString();
                return result["bet"].ToString();
            }
            catch
            {
                return "";
            }
        }
        
        private void HandleBandwidthWarning()
        {
        }
        /// <summary>
        /// Integer ids, cast to int and passed to Post together with each request.
        /// </summary>
        private enum SocialEndpoints
        {
            GetIsStreaming = 0,
            PlacedBetEvent = 1,
            CreatePlacedBetObj = 2
        }
    }
}
