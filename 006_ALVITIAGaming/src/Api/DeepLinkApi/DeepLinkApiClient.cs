/*
 * Turns an incoming link into a DeepLinkResponse. Links using the app's own scheme pass straight
 * through, as do http links outside the sportsbook subdomain or to betslip, standalone or
 * how-to-bet paths. Other links have name-based league and sport segments swapped for numeric ids
 * from display group info, then go to the attributions deeplinks endpoint. Results are cached for
 * one minute per rewritten URL, and http results that point elsewhere are resolved again, up to
 * three extra times.
 */
using ALVITIA.Gaming.Api.DisplayGroupInfo;
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Api;
using ALVITIA.Native.Utilities;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.Caching.Memory;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Web;
using Xamarin.Essentials;

namespace ALVITIA.Gaming.Api.DeepLinkApi
{
    public class DeepLinkApiClient : BaseApiClient, IDeepLinkApiClient
    {
        private IGamingNetworkEngine _engine;
        private IDisplayGroupInfoApiClient _displayGroupInfoClient;
        private IMemoryCache _cacheClient;
        /// <summary>
        /// Prefix for cache keys, so each key reads DeeplinkResponseCache- followed by the full
        /// URL.
        /// </summary>
        private const string CacheName = "DeeplinkResponseCache";
        /// <summary>
        /// Used as an absolute expiry from the time of caching, not a sliding one.
        /// </summary>
        private TimeSpan _cacheLife = TimeSpan.FromMinutes(1);

        public DeepLinkApiClient(IGamingNetworkEngine engine, IDisplayGroupInfoApiClient displayGroupInfoApiClient,
            INavigationContext navigationContext, IMemoryCache cacheClient)
            : base(navigationContext)
        {
            _engine = engine;
            _displayGroupInfoClient = displayGroupInfoApiClient;
            _cacheClient = cacheClient;
        }

        /// <summary>
        /// iterations counts how many times a returned http URL has been followed. Callers normally
        /// leave it at 0.
        /// </summary>
        public async Task<DeepLinkResponse> GetDeepLink(Uri url, int iterations = 0)
        {
            // Uri.Scheme is normalized to lower case, so this matches only when the configured
            // deeplink format is lower case too.
            if (url.Scheme == $"{BrandConfigUtility.GetDeeplinkFormat()}")
            {
                var response = new DeepLinkResponse()
                {
                    Protocol = BrandConfigUtility.GetDeeplinkFormat(),
                    Url = url.ToString(),
                };
                return response;
            }

            // Contains matches both http and https. The subdomain test is a substring check on the
            // host.
            if (url.Scheme.Contains("http"))
            {
                if (!url.Host.Contains(BrandConfigUtility.GetUrlsKey(BrandConfigUtility.UrlDomains.SportsbookSubdomain)) ||
                    url.AbsolutePath.Contains("betslip") || url.AbsolutePath.Contains("standalone")
                    || url.AbsolutePath.Contains("help/how-to-bet"))
                {
                    var response = new DeepLinkResponse()
                    {
                        Protocol = "http",
                        Url = url.ToString()
                    };
                    return response;
                }

            }
            try
            {
                if (url.Segments.Length > 2)
                {
                    var displaygroupSeg = url.Segments[2].TrimEnd('/');
                    var isDisplayGroupIDSegValidInt = int.TryParse(displaygroupSeg, out var displayGroupIdInt);

                    if (url.Segments[1] == "leagues/" || url.Segments[1] == "sports/")
                    {
                        if (!isDisplayGroupIDSegValidInt)
                        {
                            // If no display name matches, case-insensitively, the segment becomes
                            // "0". GetDisplayGroupInfo returns an empty list on failure, which
                            // also leads to "0".
                            var displayGroupId = "0";
                            var allDisplayGroupInfo = await _displayGroupInfoClient.GetDisplayGroupInfo();
                            foreach (var displayInfo in allDisplayGroupInfo)
                            {
                                if (displaygroupSeg.ToUpper() == displayInfo.DisplayName.ToUpper())
                                {
                                    displayGroupId = displayInfo.DisplayGroupId;
                                    break;
                                }
                            }
                            // Only the display-group segment is changed; the rest of the URL is kept.
                            var urlWithDisplayGroupId = ReplaceSegment(url, 2, displayGroupId.ToString());
                            url = new Uri(urlWithDisplayGroupId);

                        }
                    }

                    // url may already have been rebuilt above, so this reads the rewritten
                    // segments.
                    if (url.Segments.Length > 3)
                    {
                        var eventGroupSeg = url.Segments[3].TrimEnd('/');
                        var isEventGroupIDSegValid = int.TryParse(eventGroupSeg, out var eventGrougpIdInt);

                        if (url.Segments[1] == "leagues/" && !isEventGroupIDSegValid)
                        {
                            var eventGroupId = "0";
                            var allDisplayGroupInfo = await _displayGroupInfoClient.GetDisplayGroupInfo();
                            foreach (var displayInfo in allDisplayGroupInfo)
                            {
                                if (displayInfo.EventGroupInfos == null)
                                    continue;
                                foreach (EventGroupInfo eventGroup in displayInfo.EventGroupInfos)
                                {
                                    // Name identifiers are compared after turning slashes and
                                    // spaces into hyphens, so "College Football" matches a segment
                                    // "college-football".
                                    var eachNameIdentifier = eventGroup.NameIdentifier.Replace('/', '-').Replace(' ', '-');
                                    if (eventGroupSeg.ToUpper() == eachNameIdentifier.ToUpper())
                                    {
                                        eventGroupId = eventGroup.EventGroupId;
                                        // This break leaves only the inner loop, so when several
                                        // display groups hold a matching name, the last one
                                        // scanned sets the id.
                                        break;
                                    }
                                }
                            }
                            var urlWithEventGroupId = ReplaceSegment(url, 3, eventGroupId.ToString());
                            url = new Uri(urlWithEventGroupId);
                        }
                    }
                }
                // The attribution request and the cache key both use the rewritten URL, not the
                // link as it arrived.
                var path = BuildAttributionsPathForDeeplink(url);
                if (_cacheClient.Get<DeepLinkResponse>(GetDeeplinkUriCacheKey(url)) != null)
                {
                    return _cacheClient.Get<DeepLinkResponse>(GetDeeplinkUriCacheKey(url));
                }
                var result = await _engine.Api.GetAsync<DeepLinkResponse>(
                        path);
                Dictionary<string, string> properties = new Dictionary<string, string>();
                properties["IncomingDeeplink"] = url.AbsoluteUri;
                properties["ValidatedDeeplink"] = result.Url;
                // IncomingDeeplink records the rewritten URL sent for validation, next to the URL
                // the service returned.
                Analytics.TrackEvent("DeeplinkValidated", properties);
                if (result.Protocol == "http" || result.Protocol == "https")
                {
                    // With iterations starting at 0, at most three follow-up calls run; the third
                    // gets iterations 3 and caches its own result. A follow-up result is returned
                    // without being cached under this URL's key.
                    if (iterations < 3 && result.Url != url.AbsoluteUri)
                    {
                        return await GetDeepLink(new Uri(result.Url), iterations + 1);
                    }
                    
                }
                // Only results that were not followed further are cached, under the key of the URL
                // that produced them.
                _cacheClient.Set<DeepLinkResponse>(GetDeeplinkUriCacheKey(url), result, DateTimeOffset.UtcNow.Add(_cacheLife));
                return result;
            }
            catch (Exception)
            {
                // Failures return an empty response with every field null rather than null itself.
                return new DeepLinkResponse();
            }
        }

        /// <summary>
        /// The link's own query parameters are kept in the request query, and any that share a name
        /// with appname, version, url or format are overwritten. The collection's ToString then
        /// yields an encoded key=value list.
        /// </summary>
        private string BuildAttributionsPathForDeeplink(Uri uri)
        {
            var queryParams = HttpUtility.ParseQueryString(new UriBuilder(uri).Query);
            queryParams["appname"] = BrandConfigUtility.GetAppId();
            queryParams["version"] = HttpUtility.UrlEncode(VersionTracking.CurrentBuild);
            queryParams["url"] = uri.ToString();
            queryParams["format"] = "json";
            return "attributions/v1/deeplinks/?" + queryParams?.ToString();
        }

        private string GetDeeplinkUriCacheKey(Uri uri)
        {
            return $"{CacheName}-{uri}";
        }

        private static string ReplaceSegment(Uri uri, int index, string value)
        {
            var segments = uri.Segments;
            segments[index] = segments[index].EndsWith("/") ? value + "/" : value;
            return uri.GetLeftPart(UriPartial.Authority) + string.Concat(segments) + uri.Query + uri.Fragment;
        }
    }
}
