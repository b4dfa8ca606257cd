/*
 * Maps one tab, named by imgTabName, to a sequence of market group names; MarketGroups stays null
 * if the member is absent.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace ALVITIA.Gaming.ProductConfig.ProductConfigurations.Models
{
    [DataContract]
    public class IMGTabToMarketGroupMapping
    {
        [DataMember(Name = "imgTabName")]
        public string ImgTabName { get; set; }

        [DataMember(Name = "marketGroups")]
        public IEnumerable<string> MarketGroups { get; set; }
    }
}
