/*
 * Response of GetKambiBonusOffers: the user's bonus programs plus an optional error status, which
 * is left out when serialized if it is null.
 */
using ALVITIA.Native.Api;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ALVITIA.Gaming.Api.BonusOffers
{
    [DataContract]
    public class BonusOffersResponse
    {
        [DataMember(Name = "userKambiBonuses")]
        public List<UserKambiBonus> UserKambiBonuses { get; set; }
        [DataMember(Name = "errorStatus", EmitDefaultValue = false)]
        public ErrorStatus ErrorStatus { get; set; }
    }
}
