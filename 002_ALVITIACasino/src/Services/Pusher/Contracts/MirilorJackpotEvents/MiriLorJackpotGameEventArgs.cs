/*
 * Contracts for jackpot notifications, where every game-level event derives from
 * MiriLorJackpotGameEventArgs and so shares one "gameId" field. That id is stored as the raw
 * string and exposed both as a Guid and, unchanged, as JackpotId. Win, pot-state and game-details
 * events add their own fields on top, and a pot-states event holds an array of single pot-state
 * events. Other types pair jackpot ids with game ids and list the games a player has opted into.
 */
using ALVITIA.Casino.Interfaces;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Casino.Services.Pusher.Contracts.MirilorJackpotEvents
{
    [DataContract]
    public class MiriLorJackpotEventArgs : PusherNotifiableEvent { }

    [DataContract]
    public class BlueRibbonGameObject
    {
        [DataMember(Name = "gameId")]
        public System.Guid GameId { get; set; }

        [DataMember(Name = "segments")]
        public string[] Segments { get; set; }
    }

    [DataContract]
    public class JackpotIdToGameIdPairObject : BlueRibbonGameObject
    {
        [DataMember(Name = "jackpotGameId")]
        public string JackpotId { get; set; }
    }

    [DataContract]
    public class JackpotIdToGameIdList
    {
        /// <summary>
        /// An array of jackpot ids, and their matching provider-specific game ids.
        /// </summary>
        [DataMember(Name = "matchedOperatorGames")]
        public JackpotIdToGameIdPairObject[] MatchedPairList { get; set; }
    }

    [DataContract]
    public class PlayerOptedGamesArgs : MiriLorJackpotEventArgs
    {
        [DataMember(Name = "optedGames")]
        public OptedGames[] Games { get; set; }

        public class OptedGames
        {
            [DataMember(Name = "gameId")]
            public string GameId { get; set; }
        }
    }

    [DataContract]
    public class MiriLorJackpotGameEventArgs : MiriLorJackpotEventArgs
    {
        /// <summary>
        /// Private, so the string is reached only through GameId and JackpotId; Json.NET still
        /// fills non-public members marked DataMember on a data contract.
        /// </summary>
        [DataMember(Name = "gameId")]
        private string GameIdString { get; set; }

        public System.Guid GameId
        {
            // Parses on every read, so a null or non-Guid string throws here and not during
            // deserialization, for example when the payload had no "gameId".
            get => new System.Guid(GameIdString);
            set => GameIdString = value.ToString();
        }

        /// <summary>
        /// Returns the same raw string that backs GameId, without parsing, so it does not throw on
        /// a malformed id.
        /// </summary>
        public string JackpotId => GameIdString;
    }

    [DataContract]
    public class WinEventArgs : MiriLorJackpotGameEventArgs
    {
        [DataMember(Name = "playerId")]
        public System.Guid PlayerId { get; set; }

        [DataMember(Name = "amount")]
        public decimal Amount { get; set; }

        [DataMember(Name = "potId")]
        public string PotId { get; set; }
    }

    [DataContract]
    public class PotStatesChangedEventArgs : MiriLorJackpotGameEventArgs
    {
        /// <summary>
        /// Each entry has the full game-event shape, so an entry may carry its own "gameId" beside
        /// progressive and potId.
        /// </summary>
        [DataMember(Name = "potStates")]
        public PotStateChangedEventArgs[] PotStates { get; set; }
    }

    [DataContract]
    public class PotStateChangedEventArgs : MiriLorJackpotGameEventArgs
    {
        [DataMember(Name = "progressive")]
        public decimal Progressive { get; set; }

        [DataMember(Name = "potId")]
        public string PotId { get; set; }
    }

    [DataContract]
    public class GameDetailsChangedEventArgs : MiriLorJackpotGameEventArgs
    {
        [DataMember(Name = "title")]
        public string Title { get; set; }

        [DataMember(Name = "details")]
        public string Details { get; set; }

        [DataMember(Name = "contributionValue")]
        public decimal ContributionValue { get; set; }

        [DataMember(Name = "playerContPct")]
        public decimal PlayerContPct { get; set; }

        [DataMember(Name = "isAutoOptIn")]
        public bool IsAutoOptIn { get; set; }

        [DataMember(Name = "pots")]
        public List<PotDetails> Pots { get; set; }

        public class PotDetails
        {
            [DataMember(Name = "potId")]
            public string PotId { get; set; }

            [DataMember(Name = "name")]
            public string Name { get; set; }
        }
    }
}
