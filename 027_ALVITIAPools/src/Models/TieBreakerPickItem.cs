/*
 * Data contract for a tie breaker pick item; SelectedAnswer is nullable, so no answer stays null
 * rather than 0.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Pools.Models
{
    [DataContract]
    public class TieBreakerPickItem
    {
        [DataMember(Name = "pickItemId")]
        public long PickItemId { get; set; }
        [DataMember(Name = "name")]
        public string Name { get; set; }
        [DataMember(Name = "selectedAnswer")]
        public long? SelectedAnswer { get; set; }
    }
}
