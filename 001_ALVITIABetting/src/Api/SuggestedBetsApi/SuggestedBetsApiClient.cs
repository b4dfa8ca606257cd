/*
 * Asks the suggestion service for bets related to a set of chosen outcomes. The request is posted
 * through the network engine's EnterpriseSafeHarborApi with headers naming the app and its
 * version. Any exception is reported to the tracker and turned into a null result, so callers must
 * treat null as failure.
 */
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Betting.Api.SuggestedBetsApi.Contracts;
using System.Threading.Tasks;
using System;
using ALVITIA.Gaming.Networking;
using ALVITIA.Native.Api;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Utilities;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Inf.Native.Logger;
using ALVITIA.Native.Interfaces;
using System.Collections.Generic;

namespace ALVITIA.Betting.Api.SuggestedBetsApi
{
    public class SuggestedBetsApiClient : BaseApiClient, ISuggestedBetsApiClient
    {
        private static readonly ILogger Log = LogManager.GetLogger(nameof(SuggestedBetsApiClient));
        private IXamarinTracker _xamarinTracker;
        private IGamingNetworkEngine _networkEngine;

        public SuggestedBetsApiClient(IGamingNetworkEngine networkEngine, INavigationContext navigationContext, IXamarinTracker xamarinTracker)
            : base(navigationContext)
        {
            _xamarinTracker = xamarinTracker;
            _networkEngine = networkEngine;
        }

        /// <summary>
        /// Returns the parsed response; when anything throws, the exception is tracked and null is
        /// returned instead.
        /// </summary>
        public async Task<SuggestionsResponse> GetSuggestions(SuggestionsRequest request)
        {
            try
            {
                var relativePath = $"suggestbet/v1/betsuggestion";

                return await Post<SuggestionsRequest, SuggestionsResponse>(
                    _networkEngine.EnterpriseSafeHarborApi,
                    relativePath,
                    request,
                    0,
                    new HttpRequestOptions
                    {
                        ThrowOnError = false,
                        HttpHeaders = new Dictionary<string, string>()
                        {
                            { "X-Client-Name", BrandConfigUtility.GetAppId() },
                            { "X-Client-Version", CachedAppInfo.VersionString }
                        }
                    },
                    null,
                    false,
                    true,
                    false,
                    null);
            }
            catch (Exception ex)
            {
                TrackApiResponse(ex);
                return null;
            }
        }

        /// <summary>
        /// Sends a SuggestedBetsException event with the exception message on a background task, so
        /// tracking never holds up the null return.
        /// </summary>
        private void TrackApiResponse(Exception exception)
        {
            try
            {
                Task.Run(() =>
                {
                    _xamarinTracker.TrackEvent("SuggestedBetsException", new Dictionary<string, object>
                        {
                            {"Message", exception?.Message}
                        });
                });
            }
            catch { }
        }
    }
}
