/*
 * Identifies an event and an event group by string IDs, together with a provider number.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Native.Api.Bookie.Contracts
{
    [DataContract]
    public class DKCRetirementContract
    {
        [DataMember(Name = "eventId")]
        public string EventId { get; set; }

        [DataMember(Name = "eventGroupId")]
        public string EventGroupId { get; set; }

        /// <summary>
        /// New instances start with 2 unless a caller assigns another value.
        /// </summary>
        [DataMember(Name = "providerId")]
        public int ProviderId { get; set; } = 2;
    }
}
