/*
 * Data contracts for slider game settings: the outer type holds only a blackjack entry, and each
 * entry carries a guid, rules and paytable URLs and a game-in-progress key, all as strings.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Gaming.ProductConfig.ProductConfigurations.Models
{
    [DataContract]
    public class CasinoSliderGamesConfig
    {
        [DataMember(Name = "blackjack")]
        public CasinoSliderGameConfig Blackjack { get; set; }
    }

    [DataContract]
    public class CasinoSliderGameConfig
    {
        [DataMember(Name = "guid")]
        public string Guid { get; set; }

        [DataMember(Name = "urlRules")]
        public string UrlRules { get; set; }

        [DataMember(Name = "urlPaytable")]
        public string UrlPaytable { get; set; }

        [DataMember(Name = "gameInProgressKey")]
        public string GameInProgressKey { get; set; }
    }
}
