using System.Runtime.Serialization;

namespace ALVITIA.Casino.Services.Pusher.Contracts.MirilorJackpotEvents
{
    /// <summary>
    /// Jackpot game states and the jackpot events about a game's status, its provider-code
    /// matching, a player's opt state and a debit of the player's contribution.
    /// </summary>
    public static class GameStatus
    {
        public const string Active = "Active";
    }

    [DataContract]
    public class GameStatusChangedEventArgs : MiriLorJackpotGameEventArgs
    {
        [DataMember(Name = "status")]
        public string Status { get; set; }
    }

    [DataContract]
    public class GameCodeMatchingStateChangedEventArgs : MiriLorJackpotGameEventArgs
    {
        [DataMember(Name = "isMatched")]
        public bool IsMatched { get; set; }
    }

    [DataContract]
    public class PlayerOptStateEventArgs : MiriLorJackpotGameEventArgs
    {
        [DataMember(Name = "playerId")]
        public System.Guid PlayerId { get; set; }

        [DataMember(Name = "isOptIn")]
        public bool IsOptIn { get; set; }
    }

    [DataContract]
    public class JackpotDebitEventArgs : MiriLorJackpotGameEventArgs
    {
        [DataMember(Name = "amount")]
        public decimal Amount { get; set; }
    }

    /// <summary>The player's opt state after an opt-in or opt-out request.</summary>
    [DataContract]
    public class PlayerOptState
    {
        [DataMember(Name = "isOptIn")]
        public bool IsOptIn { get; set; }
    }
}
