/*
 * Reports the result of loading a same-game-parlay event as either an error or a success. Each
 * one-argument constructor sets one of them and leaves the other null.
 */
using System.Runtime.Serialization;
using ALVITIA.Gaming.Misc;

namespace ALVITIA.Gaming.Models
{
    [DataContract]
    public class SameGameParlayLoadEventStatus
    {
        [DataMember(Name = "error")]
        public SameGameParlayErrorModel Error { get; set; }

        [DataMember(Name = "success")]
        public SameGameParlayLoadEventSuccess Success { get; set; }

        /// <summary>
        /// Leaves both Error and Success null.
        /// </summary>
        public SameGameParlayLoadEventStatus()
        {
        }

        public SameGameParlayLoadEventStatus(SameGameParlayErrorModel error)
        {
            this.Error = error;
        }

        public SameGameParlayLoadEventStatus(SameGameParlayLoadEventSuccess success)
        {
            this.Success = success;
        }
    }
}
