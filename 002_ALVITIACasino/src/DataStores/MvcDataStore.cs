/*
 * Serves marketing promotions and service-status notifications, each from its own API client.
 * Promotions go through a per-zone in-memory cache: GetPromotionAsync wraps a single zone into
 * GetPromotionsAsync, which first tries TryFetchPromotionsFromCache and otherwise calls the MVC
 * client, storing each usable offer. A single shared fetch timestamp decides whether the whole
 * cache is fresh. Notifications are not cached and are filtered by the site experience in the
 * casino configuration.
 */
using ALVITIA.Casino.Api.Clients.Mvc;
using ALVITIA.Casino.Models;
using ALVITIA.Native.Api.StaticResource;
using ALVITIA.Native.Api.StaticResource.Contracts;
using ALVITIA.Native.Misc;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ALVITIA.Casino.DataStores
{
    public class MvcDataStore : IMvcDataStore
    {
        private readonly IMvcApiClient _mvcApiClient;
        private readonly IStaticResourceApiClient _staticResourceApiClient;
        /// <summary>
        /// Keyed by marketing zone; entries are replaced, never removed, so a zone fetched once
        /// stays cached for the object's lifetime.
        /// </summary>
        private readonly IDictionary<string, Promotion> _promotionsCache;
        private readonly TimeSpan _cacheTimeSpan;
        /// <summary>
        /// Shared by all zones, so any successful fetch also makes older cached entries for other
        /// zones count as fresh again; it starts at the default value, so the first lookup is
        /// always stale.
        /// </summary>
        private DateTimeOffset _lastFetchTime;
        private ICasinoConfiguration _casinoConfiguration;

        public MvcDataStore(IMvcApiClient mvcApiClient, IStaticResourceApiClient staticResourceApiClient, ICasinoConfiguration casinoConfiguration)
        {
            _mvcApiClient = mvcApiClient ?? throw new ArgumentNullException(nameof(mvcApiClient));
            _staticResourceApiClient = staticResourceApiClient ?? throw new ArgumentNullException(nameof(staticResourceApiClient));
            _casinoConfiguration = casinoConfiguration ?? throw new ArgumentNullException(nameof(casinoConfiguration));
            _promotionsCache = new Dictionary<string, Promotion>();
            _cacheTimeSpan = new TimeSpan(0, 15, 0);
        }

        /// <summary>
        /// Whitespace-only input throws ArgumentNullException; when nothing is found this returns
        /// null through FirstOrDefault.
        /// </summary>
        public async Task<Promotion> GetPromotionAsync(string marketingZone)
        {
            if (string.IsNullOrWhiteSpace(marketingZone))
            {
                throw new ArgumentNullException(nameof(marketingZone));
            }

            var marketingZones = new List<string>() { marketingZone };
            var promotions = await GetPromotionsAsync(marketingZones);

            return promotions.FirstOrDefault();
        }

        public async Task<IEnumerable<Promotion>> GetPromotionsAsync(IEnumerable<string> marketingZones)
        {
            if (marketingZones == null)
            {
                throw new ArgumentNullException(nameof(marketingZones));
            }

            if (!marketingZones.Any())
            {
                throw new ArgumentOutOfRangeException(nameof(marketingZones));
            }

            // A hit can be partial: asking for zones A and B while only A is cached returns just
            // A's promotion, without calling the API.
            if (TryFetchPromotionsFromCache(marketingZones, out var promotions))
            {
                return promotions;
            }

            // On a miss every requested zone is fetched again, not only the uncached ones.
            var marketingOffers = await _mvcApiClient.GetMarketingOffersAsync(marketingZones).ConfigureAwait(false);

            if (marketingOffers == null)
            {
                // Returns the empty list created in TryFetchPromotionsFromCache, so callers get an
                // empty list, not null, and the fetch time is left unchanged.
                return promotions;
            }

            _lastFetchTime = DateTimeOffset.UtcNow;

            foreach (var marketingOffer in marketingOffers)
            {
                var marketingZone = marketingOffer.Key;
                var promotion = marketingOffer.Value;

                // Offers with no deeplink are neither returned nor cached, so any older cache
                // entry for that zone is kept.
                if (promotion.Deeplink == null)
                {
                    continue;
                }

                var outputPromotion = new Promotion(marketingZone, promotion.Image, promotion.Deeplink, promotion.Callout);

                if (_promotionsCache.ContainsKey(marketingZone))
                {
                    _promotionsCache[marketingZone] = outputPromotion;
                }
                else
                {
                    _promotionsCache.Add(marketingZone, outputPromotion);
                }

                promotions.Add(outputPromotion);
            }

            return promotions;
        }

        public async Task<ServiceStatusNotification> GetServiceNotificationAsync()
        {
            ServiceStatusNotification notificationResponse = null;
            List<ServiceStatusNotificationResponse> notificationResponses;
            try
            {
                // Any exception from the client is swallowed and reported as no notification.
                notificationResponses = await _staticResourceApiClient.GetServiceStatusNotificationAsync(ServiceStatusNotificationType.AppCompatibility).ConfigureAwait(false);
            }
            catch (Exception)
            {
                return null;
            }

            if (notificationResponses != null && notificationResponses.Any())
            {
                foreach (var notification in notificationResponses)
                {
                    // Disabled notifications and those with a blank message are skipped before
                    // site experiences are checked.
                    if (!notification.IsEnabled || string.IsNullOrWhiteSpace(notification.AppMessage))
                    {
                        continue;
                    }
                    else if (notification.SiteExperiences != null && notification.SiteExperiences.Contains("universal"))
                    {
                        // A "universal" notification wins at once, even over a site-specific match
                        // found earlier in the list.
                        return new ServiceStatusNotification(notification);
                    }
                    else if (IsValidSiteExperience(notification.SiteExperiences))
                    {
                        // Later matches overwrite earlier ones: with matches at positions 1 and 3
                        // and no universal entry, position 3 is returned.
                        notificationResponse = new ServiceStatusNotification(notification);
                    }
                }

                return notificationResponse;
            }
            else
            {
                return null;
            }
        }

        private bool IsValidSiteExperience(IEnumerable<string> siteExperiences)
        {
            // Both configured experiences must be non-null, even though only one of them is
            // compared below.
            if (_casinoConfiguration.CrossProductSiteExperience == null ||
                _casinoConfiguration.ActiveSiteExperience == null ||
                siteExperiences == null ||
                !siteExperiences.Any())
            {
                return false;
            }

            // The casino app compares against the active experience; other apps compare against
            // the cross-product one.
            var currentSiteExperience = _casinoConfiguration.IsCasinoApp ? _casinoConfiguration.ActiveSiteExperience : _casinoConfiguration.CrossProductSiteExperience;

            return siteExperiences.Contains(currentSiteExperience);
        }

        private bool TryFetchPromotionsFromCache(IEnumerable<string> marketingZones, out IList<Promotion> promotions)
        {
            if (marketingZones == null)
            {
                throw new ArgumentNullException(nameof(marketingZones));
            }

            promotions = new List<Promotion>();

            // The check is strictly greater than 15 minutes, so data exactly 15 minutes old is
            // still served.
            var fetchInterval = DateTimeOffset.UtcNow.Subtract(_lastFetchTime);
            if (fetchInterval.TotalMinutes > _cacheTimeSpan.TotalMinutes)
            {
                return false;
            }

            foreach (var marketingZone in marketingZones)
            {
                if (_promotionsCache.ContainsKey(marketingZone))
                {
                    promotions.Add(_promotionsCache[marketingZone]);
                }
            }

            // Reports a miss when no requested zone is cached, even if the cache is fresh.
            return promotions.Count > 0;
        }
    }
}
