/*
 * Holds one brand's settings as a data contract that BrandConfigUtility fills from JSON with
 * Newtonsoft and then serves through static getters. Each property maps to the JSON key of the
 * same name. A key absent from the JSON leaves the default value: strings and dictionaries stay
 * null, flags stay false, and LobbyFooterHeight stays 0. The string dictionaries ThirdPartyKeys,
 * Urls and MinApp are read by key lookups that return null or an empty string when the key is
 * missing.
 */
using System.Collections.Generic;

namespace ALVITIA.Native.Utilities
{
    /// <summary>
    /// With DataContract on the class, Newtonsoft maps only members marked DataMember, so a new
    /// property added without the attribute is never read from the JSON.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class BrandConfig
    {
        #region Public properties
        [System.Runtime.Serialization.DataMember()]
        public string AppId { get; set; }


        [System.Runtime.Serialization.DataMember()]
        public string AppNameLong { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string AppNameShort { get; set; }

        /// <summary>
        /// BrandConfigUtility upper-cases this before comparing it with CASINO and GALVEREL, so the
        /// casing in the JSON does not matter.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string BrandName { get; set; }

        /// <summary>
        /// App name that is unique to each app.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string AppName { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string ApplicationType { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string ApplicationInitials { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string AppIdentifier { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string DefaultTheme { get; set; }

        /// <summary>
        /// Copied, together with ProductConfigApiEndpoint, into ProductConfigurationModule as soon
        /// as the JSON is parsed.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string DefaultSiteExperience { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string ProductConfigApiEndpoint { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public Dictionary<string, string> ThirdPartyKeys { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string WhereIsBettingLegalText { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string CrownsRedemptionLink { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string DepositBonusPath { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string RewardsPageCrownsSubtext { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string HomeBottomTabText { get; set; }

        /// <summary>
        /// When this key is absent from the JSON it reads false; the utility's default of true
        /// applies only when no config loaded at all.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public bool ShouldShowNetworkBar { get; set; }

        /// <summary>
        /// Ignored when BrandName is GALVEREL, where a feature flag decides instead; the same holds
        /// for IsLoyaltySupported.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public bool IsLoyaltyEnabled { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public bool IsOutofStateModalEnabled { get; set; }

        /// <summary>
        /// Keyed by UrlDomains member names; the Domain entry is looked up with the environment
        /// name appended, for example DomainProd or DomainPreprod.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Dictionary<string, string> Urls { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string DeeplinkFormat { get; set; }

        #endregion

        [System.Runtime.Serialization.DataMember()]
        public string LegacySubdomain { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string ProdDomain { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string PreProdDomain { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string TestDomain { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string DevDomain { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public bool IsLoyaltySupported { get; set; }

        [System.Runtime.Serialization.DataMember()]
        public string Operator { get; set; }
        
        /// <summary>
        /// Used for the brand currency name
        ///  </summary>
        [System.Runtime.Serialization.DataMember()]
        public string BrandCurrencyDollarsStringName { get; set; }

        /// <summary>
        /// Used to specify the height of the lobby footer
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public int LobbyFooterHeight { get; set; }

        /// <summary>
        /// How to use this:
        /// Add a "MinApp" key inside your brand config JSON
        /// Populate the key with key/value pairs
        /// To get a value, call GetMinAppValue with the key = your key defined in the file
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Dictionary<string, string> MinApp { get; set; }
    }
}
