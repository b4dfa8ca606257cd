/*
 * Holds one nullable menu id, serialized as menuId; it stays null when that member is absent.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Gaming.ProductConfig.ProductConfigurations.Models
{
    [DataContract]
    public class CasinoCrossSellConfig
    {
        [DataMember(Name = "menuId")]
        public long? MenuId { get; set; }
    }
}
