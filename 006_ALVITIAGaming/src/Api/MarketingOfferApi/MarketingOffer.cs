/*
 * Maps a marketing zone number to a fixed marketing offer query and returns the offers for that
 * request, keyed as the server keys them. GetMultipleMarketingOffers casts the int to
 * MarketingZones, picks one of the url constants and requests a nested string dictionary from the
 * engine's Legacy host. It then turns each inner dictionary into a MarketingOfferResponse. Zones
 * with no url, unknown numbers and any exception all produce an empty dictionary. The constructor
 * turns retries off, so a single failed request yields no offers.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.Api;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Gaming.Networking;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Native.Misc;

namespace ALVITIA.Gaming.Api.MarketingOfferApi
{
    public class MarketingOfferApiClient : BaseApiClient, IMarketingOfferApiClient
    {
        /// <summary>
        /// Every value is assigned explicitly, from -1000 to -988, so reordering members keeps
        /// them; the method takes the raw int, though, so changing a value makes callers select a
        /// different zone.
        /// </summary>
        public enum MarketingZones : int
        {
            /// <summary>
            /// None has no url case, so passing it yields an empty result.
            /// </summary>
            None = -1000,

            Sportsbook = -999,
            Pools = -998,
            PoolsReferAFriendLarge = -997,
            SportsbookMoreGames = -996,
            SportsbookHomeStrap = -995,
            SportsbookEventStrap = -994,
            MultiprodCasinoPage = -993,
            SportsbookNFLLeagueStrap = -992,
            SportsbookNFLNoVigLeagueStrap = -991,
            Top = -990,
            PrivatePoolHomePromo = -989,
            Feature3 = -988,
        }

        #region endpoints
        /// <summary>
        /// Each constant repeats the marketingZones key once per zone slot, so one request returns
        /// several zones at once.
        /// </summary>
        private const string marketingOfferUrlSportsbook = "api/MarketingOffer/ViewMultiple?marketingZones=SportsbookNative1&marketingZones=SportsbookNative2&marketingZones=SportsbookNative3&marketingZones=SportsbookNative4&marketingZones=SportsbookNative5&marketingZones=SportsbookNative6&marketingZones=SportsbookNative7&marketingZones=SportsbookNative8&marketingZones=SportsbookNative9&marketingZones=SportsbookNative10";
        private const string marketingOfferUrlPools = "api/MarketingOffer/ViewMultiple?marketingZones=PoolsLobbyPromoZone01&marketingZones=PoolsLobbyPromoZone02&marketingZones=PoolsLobbyPromoZone03&marketingZones=PoolsLobbyPromoZone04&marketingZones=PoolsLobbyPromoZone05&marketingZones=PoolsLobbyPromoZone06&marketingZones=PoolsLobbyPromoZone07&marketingZones=PoolsLobbyPromoZone08&marketingZones=PoolsLobbyPromoZone09&marketingZones=PoolsLobbyPromoZone10";
        private const string marketingOfferUrlSportsbookMoreGames = "api/MarketingOffer/ViewMultiple?marketingZones=SportsbookNativeMoreGames01&marketingZones=SportsbookNativeMoreGames02&marketingZones=SportsbookNativeMoreGames03&marketingZones=SportsbookNativeMoreGames04&marketingZones=SportsbookNativeMoreGames05&marketingZones=SportsbookNativeMoreGames06&marketingZones=SportsbookNativeMoreGames07&marketingZones=SportsbookNativeMoreGames08&marketingZones=SportsbookNativeMoreGames09&marketingZones=SportsbookNativeMoreGames10";
        private const string marketingOfferUrlSportsbookHomeStrap = "api/MarketingOffer/ViewMultiple?marketingZones=SportsbookNativeHomeStrap01";
        private const string marketingOfferUrlSportsbookEventStrap = "api/MarketingOffer/ViewMultiple?marketingZones=SportsbookNativeEventStrap01";
        private const string marketingOfferUrlPoolsReferAFriendLarge = "api/MarketingOffer/ViewMultiple?marketingZones=PoolsReferAFriendLarge";
        private const string marketingOfferUrlMultiprodCasinoPage = "api/MarketingOffer/ViewMultiple?marketingZones=SportsbookNativeMultiprodCasinoPage01&marketingZones=SportsbookNativeMultiprodCasinoPage02&marketingZones=SportsbookNativeMultiprodCasinoPage03&marketingZones=SportsbookNativeMultiprodCasinoPage04&marketingZones=SportsbookNativeMultiprodCasinoPage05&marketingZones=SportsbookNativeMultiprodCasinoPage06&marketingZones=SportsbookNativeMultiprodCasinoPage07&marketingZones=SportsbookNativeMultiprodCasinoPage08&marketingZones=SportsbookNativeMultiprodCasinoPage09&marketingZones=SportsbookNativeMultiprodCasinoPage10";
        private const string marketingOfferUrlNFLLeaguePage = "api/MarketingOffer/ViewMultiple?marketingZones=SportsbookLeagueStrap01";
        private const string marketingOfferUrlNFLNoVigLeaguePage = "api/MarketingOffer/ViewMultiple?marketingZones=SportsbookLeagueStrap02";
       
        #endregion

        /// <summary>
        /// Public getter over the engine passed to the constructor; its Legacy host serves every
        /// offer request.
        /// </summary>
        public IGamingNetworkEngine _networkEngine { get; }

        public MarketingOfferApiClient(IGamingNetworkEngine engine, INavigationContext navigationContext) : base(navigationContext)
        {
            _networkEngine = engine;

            // Zero retries and no exponential waits, so a failing request is not repeated.
            DefaultRetryOptions = new RetryOptions()
            {
                RetryCount = 0,
                ExponentialRetryWait = false
            };

            NetworkErrorProjectCode = (int)NetworkErrorProjectCodes.Gaming;
            NetworkErrorApiClientCode = (int)GamingApiClients.MarketingOfferApiClient;
        }

        public async Task<Dictionary<string, MarketingOfferResponse>> GetMultipleMarketingOffers(int marketingZones)
        {
            try
            {
                // An int with no matching member still casts without error and simply matches no
                // case; for example -998 selects Pools, while 5 leaves url empty.
                var zone = (MarketingZones)marketingZones;
                string url = "";

                switch (zone)
                {
                    case MarketingZones.Sportsbook:
                        url = marketingOfferUrlSportsbook;
                        break;
                    case MarketingZones.Pools:
                        url = marketingOfferUrlPools;
                        break;
                    case MarketingZones.PoolsReferAFriendLarge:
                        url = marketingOfferUrlPoolsReferAFriendLarge;
                        break;
                    case MarketingZones.SportsbookMoreGames:
                        url = marketingOfferUrlSportsbookMoreGames;
                        break;
                    case MarketingZones.SportsbookHomeStrap:
                        url = marketingOfferUrlSportsbookHomeStrap;
                        break;
                    case MarketingZones.SportsbookEventStrap:
                        url = marketingOfferUrlSportsbookEventStrap;
                        break;
                    case MarketingZones.MultiprodCasinoPage:
                        url = marketingOfferUrlMultiprodCasinoPage;
                        break;
                    case MarketingZones.SportsbookNFLLeagueStrap:
                        url = marketingOfferUrlNFLLeaguePage;
                        break;
                    case MarketingZones.SportsbookNFLNoVigLeagueStrap:
                        url = marketingOfferUrlNFLNoVigLeaguePage;
                        break;
                }

                // Reached for None, Top, PrivatePoolHomePromo, Feature3 and any unlisted number,
                // returning an empty dictionary without sending a request.
                if (url == "")
                {
                    return new Dictionary<string, MarketingOfferResponse>();
                }

                // The response is read as a zone key mapped to a dictionary of field name to
                // string value.
                var offers = await Get<Dictionary<string, Dictionary<string, string>>>(_networkEngine.Legacy, url,
                    0, null, null, false, false, false, true);

                // If the response is null, ToDictionary throws and the catch below returns an
                // empty dictionary.
                return offers.ToDictionary(
                    keyValuePair => keyValuePair.Key,
                    keyValuePair =>
                    {
                        // The indexer throws KeyNotFoundException when any zone lacks one of the
                        // four keys, and the catch then discards the whole result, not only that
                        // zone.
                        var offer = new MarketingOfferResponse
                        {
                            Image = keyValuePair.Value["image"],
                            Callout = keyValuePair.Value["callout"],
                            ClickTrackPingURL = keyValuePair.Value["clickTrackPingURL"],
                            Deeplink = keyValuePair.Value["deeplink"]
                        };

                        // A zone whose image value is null stays in the result with a null value,
                        // so readers must null-check each entry.
                        return offer.Image != null ? offer : null;
                    }
                );
            }
            catch
            {
                // A bare catch: every failure, from the request or from the mapping, ends as an
                // empty dictionary, never null.
                return new Dictionary<string, MarketingOfferResponse>();
            }
        }
    }

    [DataContract]
    public class MarketingOfferResponse
    {
        [DataMember(Name = "image")]
        public string Image { get; set; }

        [DataMember(Name = "callout")]
        public string Callout { get; set; }

        [DataMember(Name = "deeplink")]
        public string Deeplink { get; set; }

        [DataMember(Name = "clickTrackPingURL")]
        public string ClickTrackPingURL { get; set; }
    }
}
