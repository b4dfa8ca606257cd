/*
 * Pusher contracts for play-mode switching at game launch. GetGameLaunchEvent maps
 * "PlayModeSwitchNotification" to GameModeChangedEvent and "PlayModeSwitchFailed" to
 * GameModeChangedFailedEvent, deserializing the JSON body with Json.NET; any other name or a parse
 * failure returns null. A successful switch carries the game and session ids, the switch time, the
 * new play mode and optional jackpot details, which nest a list of pots.
 */
using ALVITIA.Casino.Interfaces;
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;

namespace ALVITIA.Casino.Services.Pusher.Contracts.GameLaunch
{
    [DataContract]
    public abstract class GameLaunchEvent : PusherNotifiableEvent
    {
        /// <summary>
        /// Returns null instead of throwing, so callers must null-check. Unlike the Try methods in
        /// the free-credit and provider-jackpot contracts, there is no bool to tell an unknown name
        /// from a bad body.
        /// </summary>
        public static GameLaunchEvent GetGameLaunchEvent(string name, string eventArgs)
        {
            try
            {
                switch (name)
                {
                    case "PlayModeSwitchNotification": return JsonConvert.DeserializeObject<GameModeChangedEvent>(eventArgs);
                    case "PlayModeSwitchFailed": return JsonConvert.DeserializeObject<GameModeChangedFailedEvent>(eventArgs);
                    default: return null;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }

    [DataContract]
    public class GameModeChangedEvent : GameLaunchEvent
    {
        [DataMember(Name = "gameGuid")]
        public string GameGuid { get; set; }

        [DataMember(Name = "publicClientSessionId")]
        public string PublicClientSessionId { get; set; }

        /// <summary>
        /// Json.NET parses this into a DateTime; a value it cannot read as a date makes the whole
        /// deserialization fail, and the factory then returns null.
        /// </summary>
        [DataMember(Name = "switchTimestamp")]
        public DateTime SwitchTimestamp { get; set; }

        [DataMember(Name = "playMode")]
        public string PlayMode { get; set; }

        [DataMember(Name = "playerJackpotDetails")]
        public PlayerJackpotDetails PlayerJackpotDetails { get; set; }
    }

    public class GameModeChangedFailedEvent : GameLaunchEvent
    {
        [DataMember(Name = "Conversion")]
        public bool Conversion { get; set; }
    }

    [DataContract]
    public class PlayerJackpotDetails
    {
        [DataMember(Name = "id")]
        public string Id { get; set; }

        [DataMember(Name = "gameGuid")]
        public string GameGuid { get; set; }

        [DataMember(Name = "jackpotType")]
        public string JackpotType { get; set; }

        [DataMember(Name = "isUserOptedIn")]
        public bool IsUserOptedIn { get; set; }

        [DataMember(Name = "title")]
        public string Title { get; set; }

        [DataMember(Name = "details")]
        public string Details { get; set; }

        [DataMember(Name = "description")]
        public string Description { get; set; }

        /// <summary>
        /// Held as a double, unlike the decimal contribution value in the jackpot game-details
        /// event.
        /// </summary>
        [DataMember(Name = "contributionValue")]
        public double ContributionValue { get; set; }

        [DataMember(Name = "jackpotPotDetails")]
        public System.Collections.Generic.List<JackpotPotDetails> JackpotPotDetails { get; set; }
    }

    [DataContract]
    public class JackpotPotDetails
    {
        [DataMember(Name = "id")]
        public string Id { get; set; }

        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "level")]
        public string Level { get; set; }

        [DataMember(Name = "amount")]
        public double Amount { get; set; }
    }
}
