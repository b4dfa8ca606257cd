/*
 * Live clock state for an event: the clock direction, whether the clock is running, the current
 * game part as text, and the game time as an integer.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Betting.Api.Shelby.Contracts
{
    [DataContract]
    public class LiveGameState
    {
        [DataMember(Name = "clockDirection")]
        public ClockDirection ClockDirection { get; set; }

        [DataMember(Name = "clockRunning")]
        public bool ClockRunning { get; set; }

        [DataMember(Name = "gamePart")]
        public string GamePart { get; set; }

        [DataMember(Name = "gameTime")]
        public int GameTime { get; set; }
    }
}
