/*
 * Streams pre-pack data over server-sent events for one event, league or player id. Start records
 * the id, its kind, the in-game state and the filter choice, then starts the base client; GetPath
 * and GetUrl turn that state into the request address. Incoming key/value dictionaries become
 * messages only when they hold both "event" and "data" and the event is not "ping". Each message's
 * JSON is deserialized, tagged with its parsed event kind and passed to the handler, and Stop
 * clears the handler before stopping the base.
 */
using System;
using System.Collections.Generic;
using ALVITIA.Gaming.Networking;
using ALVITIA.Native.Interfaces;
using Newtonsoft.Json;
using ALVITIA.Betting.Api.SameGameParlay.PrePacks;
using ALVITIA.Inf.Native.Logger;

namespace ALVITIA.Betting.Api.Enterprise.PrePacks
{
    public class EnterprisePrePackPushApiClient : BaseEnterpriseSSEClientV2, IEnterprisePrePackPushApiClient
    {
        private static readonly ILogger Log = LogManager.GetLogger("EnterprisePrePackPushApiClient");

        /// <summary>
        /// The id fragments below have no leading "&amp;" because they come first after the "?" in
        /// Url; the other fragments are appended after them.
        /// </summary>
        public static string Url = @"sportsdata/v2/stream/prepacks?";
        public static string InitialDataFilter = "&initialData=true";
        public static string IncludeFilters = "&includeFilters=true";
        public static string VenueRoleFilter = "&venueRole=";
        public static string InGameState = "&inGameState=";
        public static string MaxAmericanOddsFilter = "&MaxAmericanOdds=";
        public static string MinAmericanOddsFilter = "&MinAmericanOdds=";
        public static string EventId = "eventId=";
        public static string LeagueId = "leagueId=";
        public static string PlayerPageId = "rosettaPlayerId=";

        /// <summary>
        /// Set by Start and cleared by Stop, so no handler is invoked after Stop.
        /// </summary>
        private EventHandler<PrePacksResponse> _prePackInfoReceived;

        string _id;
        bool _includeFilters;
        string _filterString;
        PrePackId _prePackIdEnum;
        PrePackInGameStateEnum _inGameState;

        public EnterprisePrePackPushApiClient(IGamingNetworkEngine networkEngine, IEnterpriseJWTProvider enterpriseJwtProvider, IXamarinTracker xamarinTracker)
            : base(networkEngine, enterpriseJwtProvider, xamarinTracker) { }

        /// <summary>
        /// Throws on a null or empty id. Player-page ids never send includeFilters or a custom
        /// filter. Other ids send includeFilters=true when no filter is given, and only the custom
        /// filter string when one is.
        /// </summary>
        public void Start(string id, EventHandler<PrePacksResponse> prePackInfoReceived, PrePackId prePackIdEnum, PrePackInGameStateEnum inGameState, PrePackFilter filter = null)
        {
            if (string.IsNullOrEmpty(id))
            {
                throw new ArgumentException("EventId not provided, eventId: " + id);
            }

            _id = id;
            _prePackIdEnum = prePackIdEnum;
            _inGameState = inGameState;

            if(_prePackIdEnum == PrePackId.PlayerPageId)
            {
                _includeFilters = false;
                _filterString = null;
            }
            else if (filter == null)
            {
                _includeFilters = true;
                _filterString = null;
            }
            else
            {
                _includeFilters = false;
                _filterString = GetFilterString(filter);
            }

            base.Start();

            _prePackInfoReceived = prePackInfoReceived;
        }

        /// <summary>
        /// Callers must use the overload above, which supplies the id and handler and calls
        /// base.Start directly.
        /// </summary>
        public override void Start()
        {
            throw new NotSupportedException("Please provide the eventId and Event Handler on Start call");
        }

        public override void Stop()
        {
            _prePackInfoReceived = null;
            base.Stop();
        }

        public override string GetPath()
        {
            // For EventId, id "123" and includeFilters on, this gives
            // "eventId=123&initialData=true&includeFilters=true&inGameState=" followed by the enum
            // member's name. Unlisted id kinds fall back to the event-id form.
            string GetQueryParams()
            {
                var includeFilters = _includeFilters ? IncludeFilters : string.Empty;

                switch (_prePackIdEnum)
                {
                    case PrePackId.EventId:
                        return $"{EventId}{_id}{InitialDataFilter}{includeFilters}{InGameState}{_inGameState}";
                    case PrePackId.LeagueId:
                        return $"{LeagueId}{_id}{InitialDataFilter}{includeFilters}{InGameState}{_inGameState}";
                    case PrePackId.PlayerPageId:
                        return $"{PlayerPageId}{_id}{InitialDataFilter}{includeFilters}{InGameState}{_inGameState}";
                    default:
                        return $"{EventId}{_id}{InitialDataFilter}{includeFilters}{InGameState}{_inGameState}";
                }
            }

            var queryParams = GetQueryParams();
            var requestPath = Url + queryParams;
            // The custom filter comes after the query parameters, and the locale is always last,
            // e.g. "...&inGameState=X&MaxAmericanOdds=500&locale=en-US".
            if (!string.IsNullOrEmpty(_filterString))
            {
                requestPath += _filterString;
            }
            requestPath += "&locale=en-US";

            return requestPath;
        }

        public override string GetUrl()
        {
            // If the engine or its PrePacksApi is null, the string concatenation yields only the
            // relative path.
            return _networkEngine?.PrePacksApi?.BaseUri + GetPath();
        }

        public override void OnMessageReceived(EnterpriseSSEMessage message)
        {
            // Deserialization or handler exceptions are logged as warnings and do not propagate
            // out of this method.
            try
            {
                var response = DeserializePrePackResponse(message);
                _prePackInfoReceived?.Invoke(this, response);
            }
            catch (Exception ex)
            {
                Log.Warning("EnterprisePrePackPushApiClient.OnMessagereceived", ex);
            }
        }

        protected internal PrePacksResponse DeserializePrePackResponse(EnterpriseSSEMessage message)
        {
            var prePackResponse = JsonConvert.DeserializeObject<PrePacksResponse>(message.Data);

            // The event name is upper-cased before parsing; if parsing fails the enum's default
            // value is assigned. A null deserialized response is returned untagged.
            Enum.TryParse(message.Event.ToUpper(), out PrePackResponseEventEnum prePackEvent);
            if (prePackResponse != null)
            {
                prePackResponse.Event = prePackEvent;
            }

            return prePackResponse;
        }

        public override EnterpriseSSEMessage ParseDictionaryToEnterpriseSSEMessage(Dictionary<string, string> messageDictionary)
        {
            // The "ping" comparison is case-sensitive; pings and incomplete dictionaries yield
            // null.
            if (messageDictionary.ContainsKey("data") && messageDictionary.ContainsKey("event") && !messageDictionary["event"].Equals("ping"))
            {
                return new EnterpriseSSEMessage(null, messageDictionary["event"], messageDictionary["data"]);
            }
            return null;
        }

        /// <summary>
        /// Unlike the parser above, this does not exclude "ping" events; it only checks that both
        /// keys are present.
        /// </summary>
        internal override bool IsDictionaryFilled(Dictionary<string, string> messageDictionary)
        {
            return messageDictionary.ContainsKey("event") && messageDictionary.ContainsKey("data");
        }
        internal string GetFilterString(PrePackFilter filter)
        {
            if (filter == null)
            {
                return string.Empty;
            }

            // A venue role takes precedence, and any odds limits are then ignored.
            if (filter.VenueRole != null)
            {
                return VenueRoleFilter + filter.VenueRole;
            }

            var filterString = "";
            // Zero means no limit, so that bound is omitted. Max 500 and Min -200 give
            // "&MaxAmericanOdds=500&MinAmericanOdds=-200".
            if (filter.MaxAmericanOdds != 0)
            {
                filterString = $"{MaxAmericanOddsFilter}{filter.MaxAmericanOdds}";
            }

            if (filter.MinAmericanOdds != 0)
            {
                filterString = $"{filterString}{MinAmericanOddsFilter}{filter.MinAmericanOdds}";
            }

            return filterString;
        }
    }
}
