/*
 * News items for one player, with Total and Source alongside the list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Native.Api.Scout.Contracts.News
{
    [DataContract]
    public class PlayerNewsResponse
    {
        [DataMember(Name = "playerId")]
        public string PlayerId { get; set; }
        [DataMember(Name = "playerNews")]
        public List<PlayerNews> PlayerNews { get; set; }
        /// <summary>
        /// Total is read from its own JSON key rather than computed from the PlayerNews count.
        /// </summary>
        [DataMember(Name = "total")]
        public int Total { get; set; }
        [DataMember(Name = "source")]
        public string Source { get; set; }
    }
}
