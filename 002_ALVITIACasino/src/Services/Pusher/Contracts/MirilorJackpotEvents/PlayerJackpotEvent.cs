using System.Runtime.Serialization;

namespace ALVITIA.Casino.Services.Pusher.Contracts.MirilorJackpotEvents
{
    /// <summary>
    /// A jackpot event sent on the player's own channel: it concerns the player rather than one
    /// game, so the player-contributed jackpot toolbars take it whatever game they show.
    /// </summary>
    [DataContract]
    public class PlayerJackpotEvent : MiriLorJackpotEventArgs { }
}
