// Sporting events store of the backend stand-in: the event groups whose entry in the team logo
// document switches player images on (EnablePlayerImages), and the player props an event's page
// offers (a player's over/under, component 8, with the player's id).
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ALVITIA.Backend
{
    public partial class BackendServer
    {
        private readonly HashSet<string> _playerImageGroups = new HashSet<string>();

        /// <summary>Switches player images on or off for one event group in the served logo document.</summary>
        public void SetPlayerImages(string eventGroupId, bool enabled)
        {
            lock (_lock)
            {
                if (enabled)
                    _playerImageGroups.Add(eventGroupId);
                else
                    _playerImageGroups.Remove(eventGroupId);
            }
        }

        /// <summary>The player props of an event's page, by event id: the player, the market, its line and the over/under odds.</summary>
        public Dictionary<string, List<(string PlayerId, string Player, string Market, decimal Line, string Over, string Under)>> EventPlayerProps { get; } =
            new Dictionary<string, List<(string, string, string, decimal, string, string)>>();

        /// <summary>The event's player props as one subcategory: an offer per player ("{eventId}-prop-{playerId}-0" is the over).</summary>
        JObject PlayerPropsJson(string group, string eventId) => new JObject
        {
            ["name"] = "Player Props",
            ["subcategoryId"] = 13300,
            ["componentId"] = 8,
            ["offers"] = new JArray { new JArray(EventPlayerProps[eventId].Select(prop =>
            {
                var offerId = $"{eventId}-prop-{prop.PlayerId}";
                return new JObject
                {
                    ["providerOfferId"] = offerId, ["eventId"] = eventId, ["eventGroupId"] = group, ["offerSubcategoryId"] = 13300,
                    ["label"] = prop.Player + " " + prop.Market, ["dkPlayerId"] = prop.PlayerId, ["isOpen"] = true, ["isSuspended"] = false,
                    ["outcomes"] = new JArray(new[] { ("Over", prop.Over), ("Under", prop.Under) }.Select((side, i) => new JObject
                    {
                        ["providerOutcomeId"] = $"{offerId}-{i}", ["providerOfferId"] = offerId, ["providerId"] = 1, ["eventId"] = eventId,
                        ["label"] = side.Item1, ["participant"] = prop.Player, ["line"] = prop.Line, ["oddsAmerican"] = side.Item2, ["oddsDecimal"] = OddsDecimal(side.Item2), ["oddsFractional"] = OddsFractional(side.Item2),
                    })),
                };
            })) },
        };
    }
}
