/*
 * Request body for creating a private pool from a name, a chosen pick set id, a prize package id,
 * and an entry fee held as a double.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Pools.Models
{
    [DataContract()]
    public class PrivatePoolCreate
    {
        [DataMember(Name = "name")]
        public string Name { get; set; }
        [DataMember(Name = "pickSetId")]
        public long PickSetId { get; set; }
        [DataMember(Name = "prizePackageId")]
        public long PrizePackageId { get; set; }
        [DataMember(Name = "entryFee")]
        public double EntryFee { get; set; }
    }
}
