/*
 * One bonus program as nested inside UserKambiBonus, with a numeric program id, a name and a
 * description.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Gaming.Api.BonusOffers
{
    [DataContract]
    public class KambiBonus
    {
        [DataMember(Name = "bonusProgramId")]
        public int BonusProgramId { get; set; }
        [DataMember(Name = "name")]
        public string Name { get; set; }
        [DataMember(Name = "description")]
        public string Description { get; set; }
    }
}
