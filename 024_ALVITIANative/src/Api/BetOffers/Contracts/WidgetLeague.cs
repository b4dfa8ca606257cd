/*
 * A data contract for a league entry that holds a display group id string and a name, built on the
 * same base contract as Offer.
 */
namespace ALVITIA.Native.Api.BetOffers.Contracts
{
    using System.Runtime.Serialization;
    using Bookie.Contracts;

    [DataContract]
    public class WidgetLeague : DKCRetirementContract
    {
        [DataMember(Name = "displayGroupId")]
        public string DisplayGroupId { get; set; }

        [DataMember(Name = "name")]
        public string Name { get; set; }
    }
}
