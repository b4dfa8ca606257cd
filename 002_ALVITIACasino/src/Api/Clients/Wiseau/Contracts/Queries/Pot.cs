/*
 * A pot with an id, a name and a decimal amount.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Casino.Api.Clients.Wiseau.Contracts.Queries
{
    [DataContract]
    public class Pot
    {
        [DataMember(Name = "id")]
        public string Id { get; set; }

        [DataMember(Name = "name")]
        public string Name { get; set; }

        [DataMember(Name = "amount")]
        public decimal Amount { get; set; }

        /// <summary>
        /// Nullable; it stays null when the payload has no mustDropBy value.
        /// </summary>
        [DataMember(Name = "mustDropBy")]
        public decimal? MustDropBy { get; set; }
    }
}
