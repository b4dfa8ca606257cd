/*
 * Fetches marketing offers for a set of zones from the legacy base API and returns them as a
 * dictionary of offer details. GetMarketingOffersAsync validates the zones and turns each into a
 * one-entry query dictionary. The two BuildQueryString overloads flatten these into a URL-encoded
 * suffix that is appended after the format parameter. The request goes through the base client's
 * Get helper, using the retry options and error codes set in the constructor, and any exception
 * becomes a null result.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Cache;
using ALVITIA.Inf.Native.Extensions;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Inf.Native.Networking;
using Newtonsoft.Json;
using System.Runtime.Serialization;
using System.Linq;
using ALVITIA.Native.Misc;

namespace ALVITIA.Casino.Api.Clients.Mvc
{
    /// <summary>
    /// Shape of one offer; the DataMember names give the serialized keys image, callout, deeplink
    /// and clickTrackPingURL.
    /// </summary>
    [DataContract]
    public class MarketingOfferResponse
    {
        [DataMember(Name = "image")]
        public Uri Image { get; set; }
        [DataMember(Name = "callout")]
        public string Callout { get; set; }
        [DataMember(Name = "deeplink")]
        public Uri Deeplink { get; set; }
        [DataMember(Name = "clickTrackPingURL")]
        public Uri ClickTrackPingUrl { get; set; }
    }

    public class MvcApiClient : BaseApiClient, IMvcApiClient
    {
        #region Private Fields
        private readonly INetworkEngine _networkEngine;
        #endregion

        private enum MvcApiClientEndpoints
        {
            GetMarketingOffers = 0,
        }

        #region Constructor
        public MvcApiClient(INetworkEngine networkEngine, INavigationContext navigationContext)
            : base(navigationContext)
        {
            _networkEngine = networkEngine;
            this.DefaultRetryOptions = new RetryOptions {RetryCount = 2, ExponentialRetryWait = true};
            this.NetworkErrorProjectCode = (int)NetworkErrorProjectCodes.Gaming;
            this.NetworkErrorApiClientCode = (int)GamingApiClients.MvcApiClient;
        }
        #endregion

        public async Task<IDictionary<string, MarketingOfferResponse>> GetMarketingOffersAsync(IEnumerable<string> marketingZones)
        {
            if (marketingZones == null)
            {
                throw new ArgumentNullException(nameof(marketingZones));
            }

            // An empty sequence is rejected too, so the query always carries at least one zone.
            if (!marketingZones.Any())
            {
                throw new ArgumentOutOfRangeException(nameof(marketingZones));
            }

            List<IDictionary<string, string>> queryList = new List<IDictionary<string, string>>();

            // Each zone becomes its own pair that repeats the key, so zones "a" and "b" give
            // "&marketingZones=a&marketingZones=b".
            foreach (string zone in marketingZones)
            {
                Dictionary<string, string> query = new Dictionary<string, string>
                {
                    { "marketingZones", zone },
                };

                queryList.Add(query);
            }

            var endPoint = "/api/MarketingOffer/ViewMultiple";

            endPoint += "?format=json";

            // The suffix begins with "&", so it joins directly onto "?format=json".
            endPoint += BuildQueryString(queryList);

            try
            {
                return
                    await Get<IDictionary<string, MarketingOfferResponse>>(
                        _networkEngine.Legacy,
                        endPoint,
                        (int) MvcApiClientEndpoints.GetMarketingOffers)
                        .ConfigureAwait(false);
            }
            catch (Exception)
            {
                // Any exception yields null rather than propagating, so callers must treat null as
                // failure.
                return null;
            }
        }

        /// <summary>
        /// Concatenates each dictionary's fragment in list order.
        /// </summary>
        private string BuildQueryString(IList<IDictionary<string, string>> queryList)
        {
            StringBuilder sb = new StringBuilder();

            foreach (IDictionary<string, string> query in queryList)
            {
                sb.Append(BuildQueryString(query));
            }

            return sb.ToString();
        }

        /// <summary>
        /// Emits "&amp;key=value" for each pair, with both parts URL-encoded; a zone "home page"
        /// becomes "&amp;marketingZones=home+page".
        /// </summary>
        private string BuildQueryString(IDictionary<string, string> query)
        {
            StringBuilder sb = new StringBuilder();

            foreach (KeyValuePair<string, string> kvp in query)
            {
                sb.Append("&" + HttpUtility.UrlEncode(kvp.Key) + "=" + HttpUtility.UrlEncode(kvp.Value));
            }

            return sb.ToString();
        }
    }
}
