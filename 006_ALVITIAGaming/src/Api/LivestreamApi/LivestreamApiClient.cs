/*
 * Resolves livestream playback addresses. Two methods ask the sportsbook host for a stream url,
 * one by provider event id and one by event media. A two-step flow first gets an auth token and
 * then asks the streaming host for a stream using that token. All requests go through the engine's
 * Other client, and each public async method returns null on any exception instead of throwing.
 */
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using System;
using System.Threading.Tasks;

namespace ALVITIA.Gaming.Api.LivestreamApi
{
    public class LivestreamApiClient : BaseApiClient, ILivestreamApiClient
    {
        /// <summary>
        /// Injected through the constructor, unlike the clients here that look the engine up from
        /// the dependency locator.
        /// </summary>
        IGamingNetworkEngine _engine;

        public LivestreamApiClient(IGamingNetworkEngine engine, INavigationContext navigationContext)
            : base(navigationContext)
        {
            _engine = engine;
        }

        public async Task<string> GetStreamUrl(string providerEventId)
        {
            // No slash is inserted between the base uri and "livestream/", so the base uri's
            // string form has to end with one.
            var livestreamUri = $"{_engine.SportsbookBase.BaseUri}" +
                                $"livestream/" +
                                $"{ProductConfig.ProductConfigurationModule.ActiveSiteExperience}/" +
                                $"{providerEventId}";

            try
            {
                LivestreamResponse response = await _engine.Other.GetAsync<LivestreamResponse>(pathAndQuery: livestreamUri);
                return response?.url;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<string> GetStreamUrlFromEventMedia(EventMedia eventMedia)
        {
            // A null eventMedia does not throw here; both values become empty, giving
            // ".../livestream/?streamProviderName=".
            var livestreamUri = $"{_engine.SportsbookBase.BaseUri}" +
                                $"livestream/" +
                                $"{eventMedia?.MediaId}?streamProviderName={eventMedia?.MediaProviderName}";

            try
            {
                LivestreamResponse response = await _engine.Other.GetAsync<LivestreamResponse>(pathAndQuery: livestreamUri);
                return response?.url;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<IMGAuthTokenResponse> GetIMGAuthToken()
        {
            var authRequestUri = $"{_engine.SportsbookBase.BaseUri}v1/auth/dicetoken";

            try
            {
                return await _engine.Other.GetAsync<IMGAuthTokenResponse>(pathAndQuery: authRequestUri);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Expects a token from GetIMGAuthToken; with a null token response the url builder throws
        /// inside the try, so this returns null.
        /// </summary>
        public async Task<IMGStreamResponse> GetIMGStream(string streamId, IMGAuthTokenResponse authTokenResponse)
        {
            try
            {
                string IMGStreamAPIRequestUri = GetIMGStreamUrl(streamId, authTokenResponse);

                return await _engine.Other.GetAsync<IMGStreamResponse>(
                    pathAndQuery: IMGStreamAPIRequestUri,
                    options: new HttpRequestOptions()
                    {
                        ThrowOnError = false, // Do not throw error outside the client.
                    });
            }
            catch(Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Builds the query from the token and uses its ms value as the timestamp; it has no null
        /// check, so a direct call with a null token response throws.
        /// </summary>
        public string GetIMGStreamUrl(string streamId, IMGAuthTokenResponse authTokenResponse)
        {
            return $"{ProductConfig.ProductConfigurationModule.ActiveProductConfig.IMGStreamingBaseApiHost}{streamId}/stream" +
                            $"?operatorId=200" +
                            $"&auth={authTokenResponse.token}" +
                            $"&timestamp={authTokenResponse.ms}";
        }
    }

    public class LivestreamResponse
    {
        public string url { get; set; }
    }

    public class IMGAuthTokenResponse
    {
        public string token { get; set; }
        public long ms { get; set; }
    }

    public class IMGStreamResponse
    {
        public string hlsUrl { get; set; }
        public long eventId { get; set; }
        public int statusCode { get; set; }
        public string statusText { get; set; }
        public string message { get; set; }
    }
}
