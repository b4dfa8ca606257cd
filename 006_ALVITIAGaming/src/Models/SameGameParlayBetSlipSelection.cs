/*
 * Identifies one same-game-parlay selection by id, optionally tied to a pre-pack id.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Gaming.Models
{
    [DataContract]
    public class SameGameParlayBetSlipSelection
    {
        [DataMember(Name = "id")]
        public string Id { get; set; }

        /// <summary>
        /// IsRequired is false, so input without prePackId still deserializes and leaves this null.
        /// </summary>
        [DataMember(IsRequired = false, Name = "prePackId")]
        public string PrePackId { get; set; }

        public SameGameParlayBetSlipSelection(string id)
        {
            this.Id = id;
        }

        public SameGameParlayBetSlipSelection(string id, string prePackId)
        {
            this.Id = id;
            this.PrePackId = prePackId;
        }
    }
}
