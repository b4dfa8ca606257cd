/*
 * A data contract for product settings. It holds two feature flags, one for casino and one for
 * pools, and string members for a client value, several API hosts, an asset host, a web footer,
 * and terms-of-use and privacy-policy texts. Every property maps to a camel-case member name. The
 * names in the serialized payload must therefore match the DataMember names, not the C# property
 * names.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace ALVITIA.Inf.Native.Contracts
{
    [DataContract]
    public class ProductConfiguration
    {
        /// <summary>
        /// Like any bool, this stays false when the member is missing from the deserialized
        /// payload.
        /// </summary>
        [DataMember(Name = "isCasinoEnabled")]
        public bool IsCasinoEnabled { get; set; }

        [DataMember(Name = "isPoolsEnabled")]
        public bool IsPoolsEnabled { get; set; }

        [DataMember(Name = "kambiClient")]
        public string KambiClient { get; set; }

        [DataMember(Name = "kambiOfferingApiHost")]
        public string KambiOfferingApiHost { get; set; }

        [DataMember(Name = "kambiPlayerApiHost")]
        public string KambiPlayerApiHost { get; set; }

        [DataMember(Name = "internalSportsbookApiHost")]
        public string InternalSportsbookApiHost { get; set; }

        [DataMember(Name = "sportsbookApiHost")]
        public string SportsbookApiHost { get; set; }

        [DataMember(Name = "regionApiHost")]
        public string RegionApiHost { get; set; }

        [DataMember(Name = "s3AssetHost")]
        public string S3AssetHost { get; set; }

        [DataMember(Name = "webFooter")]
        public string WebFooter { get; set; }

        [DataMember(Name = "termsOfUse")]
        public string TermsOfUse { get; set; }

        [DataMember(Name = "privacyPolicy")]
        public string PrivacyPolicy { get; set; }

        [DataMember(Name = "betHistoryApiHost")]
        public string BetHistoryApiHost { get; set; }

        [DataMember(Name = "betPlacementApiHost")]
        public string BetPlacementApiHost { get; set; }
    }
}
