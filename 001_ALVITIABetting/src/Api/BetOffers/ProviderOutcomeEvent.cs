/*
 * Extends the sporting event contract with the provider's display group id and name, read from
 * providerDisplayGroupId and displayGroupName.
 */
using System.Runtime.Serialization;
using ALVITIA.Native.Api.SportingEvents.Contracts;

namespace ALVITIA.Betting.Api.BetOffers
{
    [DataContract]
    public class ProviderOutcomeEvent : ALVITIA.Native.Api.SportingEvents.Contracts.Event
    {
        [DataMember(Name = "providerDisplayGroupId")]
        public int ProviderDisplayGroupId { get; set; }

        [DataMember(Name = "displayGroupName")]
        public string DisplayGroupName { get; set; }
    }
}
