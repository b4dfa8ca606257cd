/*
 * Loads the brand config once from a JSON string and exposes its values through static getters
 * that fall back to null, an empty string or fixed defaults when nothing loaded.
 * InitializeBrandConfig must run before the getters; until then, or after a failed parse, they see
 * a null config. For the GALVEREL brand, the loyalty flags come from FeatureManager instead of the
 * config. URL lookups for the Domain key depend on the active environment, which is resolved
 * through EnvironmentSwitcher and cached in a static field that is never recomputed.
 */
using System;
using Newtonsoft.Json;
using ALVITIA.Inf.Native.Networking;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Gaming.Networking;

namespace ALVITIA.Native.Utilities
{
    public static class BrandConfigUtility
    {
        /// <summary>
        /// Null until a parse succeeds; most getters tolerate this and return their fallback.
        /// </summary>
        private static BrandConfig _brandConfig;
        /// <summary>
        /// Set after the first call, whether the JSON was null, invalid or valid, so
        /// InitializeBrandConfig acts only once.
        /// </summary>
        private static bool _hasTriedGetConfig;

        public static void InitializeBrandConfig(string brandConfigJson)
        {
            // A second call with different JSON is ignored and the first result stays.
            if (_hasTriedGetConfig)
            {
                return;
            }

            if (brandConfigJson == null)
            {
                _brandConfig = null;
                _hasTriedGetConfig = true;
                return;
            }

            try
            {
                // A parse error skips the two assignments below, leaving the module values
                // untouched. The JSON literal null yields a null config and sets both module
                // values to null.
                _brandConfig = JsonConvert.DeserializeObject<BrandConfig>(brandConfigJson);
                ProductConfigurationModule.ProductConfigApiEndpoint = _brandConfig?.ProductConfigApiEndpoint;
                ProductConfigurationModule.DefaultSiteExperience = _brandConfig?.DefaultSiteExperience;
            }
            catch
            {
                // Swallows any exception, so a bad JSON string leaves the app with no config and
                // no error.
                _brandConfig = null;
            }

            _hasTriedGetConfig = true;
        }

        public static BrandConfig BrandConfig => _brandConfig;

        /// <summary>
        /// Method gets the value of the 3rd Party Key by keyname
        /// </summary>
        public static string GetThirdPartyKey(string keyName)
        {
            // keyName must not be null once ThirdPartyKeys exists, since Dictionary.ContainsKey
            // throws on a null key.
            if (_brandConfig?.ThirdPartyKeys == null)
            {
                return null;
            }

            if (!_brandConfig.ThirdPartyKeys.ContainsKey(keyName))
            {
                return null;
            }

            return _brandConfig.ThirdPartyKeys[keyName];
        }

        /// <summary>
        /// Method gets the value of the MinApp key by keyname
        /// </summary>
        public static string GetMinAppValue(string keyName)
        {
            if (_brandConfig?.MinApp == null)
            {
                return null;
            }

            if (!_brandConfig.MinApp.ContainsKey(keyName))
            {
                return null;
            }

            return _brandConfig.MinApp[keyName];
        }

        public static string GetThemeName() => _brandConfig?.DefaultTheme;

        public static string GetDefaultSiteExperience() => _brandConfig?.DefaultSiteExperience;

        public static string GetAppName() => _brandConfig?.AppName;
        public static string GetBrandName() => _brandConfig?.BrandName;
        public static string GetDeeplinkFormat() => _brandConfig?.DeeplinkFormat;

        public static string GetAppId() => _brandConfig?.AppId;
        public static string GetApplicationType() => _brandConfig?.ApplicationType;
        public static string GetApplicationInitials() => _brandConfig?.ApplicationInitials;
        public static string GetAppIdentifier() => _brandConfig?.AppIdentifier;
        public static string GetWhereIsBettingLegalText() => _brandConfig?.WhereIsBettingLegalText;
        public static string GetCrownsRedemptionLink() => _brandConfig?.CrownsRedemptionLink;
        public static string GetDepositBonusPath() => _brandConfig?.DepositBonusPath;
        public static string GetRewardsPageCrownsSubtext() => _brandConfig?.RewardsPageCrownsSubtext;
        public static string GetHomeBottomTabText() => _brandConfig?.HomeBottomTabText;

        /// <summary>
        /// The ?? true applies only when no config loaded; a loaded config missing the key gives
        /// false.
        /// </summary>
        public static bool GetShouldShowNetworkBar() => _brandConfig?.ShouldShowNetworkBar ?? true;

        public static bool GetIsLoyaltyEnabled()
        {
            // For GALVEREL the feature flag decides, and the config value is ignored.
            if (IsGALVEREL())
            {
                return FeatureManager.IsDynastyRewardsEnabled();
            }

            // Same defaulting as GetShouldShowNetworkBar.
            return _brandConfig?.IsLoyaltyEnabled ?? true;
        }

        public static string GetLoyaltyBaseUri(IGamingNetworkEngine gamingNetworkEngine)
        {
            // Needs a loaded config with a BrandName, since ToUpper on null throws. Any brand
            // other than CASINO or GALVEREL uses the sportsbook base.
            switch (GetBrandName().ToUpper())
            {
                // Matches casino in any casing because the name was upper-cased.
                case "CASINO":
                    return gamingNetworkEngine.CasinoBase.BaseUri.ToString();

                case "GALVEREL":
                    return gamingNetworkEngine.BrandBase.BaseUri.ToString();
                default:
                    return gamingNetworkEngine.SportsbookBase.BaseUri.ToString();
            }
        }
        public static string GetLoyaltyPath() => "mf/loyaltystatus";
        public static bool GetIsOutofStateModalEnabled() => _brandConfig?.IsOutofStateModalEnabled ?? true;

        public static bool IsLoyaltySupported()
        {
            if (IsGALVEREL())
            {
                return FeatureManager.IsDynastyRewardsEnabled();
            }

            return _brandConfig?.IsLoyaltySupported ?? true;
        }

        public static string GetOperator() => _brandConfig?.Operator;
        public static string GetBrandCurrencyDollarsStringName() => _brandConfig?.BrandCurrencyDollarsStringName;
        /// <summary>
        /// Gives 400 only when no config loaded; a config without LobbyFooterHeight gives 0.
        /// </summary>
        public static int GetLobbyFooterSize() => _brandConfig?.LobbyFooterHeight ?? 400;
        /// <summary>
        /// Case-insensitive; a null BrandName or no config gives false.
        /// </summary>
        public static bool IsGALVEREL() => _brandConfig?.BrandName?.ToUpper() == "GALVEREL";

        /// <summary>
        /// Maps the active environment to Preprod, Test or Prod. Odi shares Test, and any exception
        /// while reading the environment falls back to Prod.
        /// </summary>
        private static string EnvironmentName
        {
            get
            {
                // Computed once, so a later environment switch is not reflected here;
                // ChangeEnvironmentAsync ends the app afterwards by default.
                if (_environmentName == null)
                {
                    SportsbookEnvironment environment;

                    try
                    {
                        environment = new EnvironmentSwitcher().ActiveEnvironment;
                    }
                    catch (Exception)
                    {
                        environment = SportsbookEnvironment.Prod;
                    }

                    switch (environment)
                    {
                        case SportsbookEnvironment.Preprod:
                            _environmentName = SportsbookEnvironment.Preprod.ToString();
                            break;

                        case SportsbookEnvironment.Odi:
                        case SportsbookEnvironment.Test:
                            _environmentName = SportsbookEnvironment.Test.ToString();
                            break;

                        default:
                            _environmentName = SportsbookEnvironment.Prod.ToString();
                            break;
                    }
                }

                return _environmentName;
            }
        }

        private static string _environmentName;

        /// <summary>
        /// Member names become the literal Urls keys through ToString, so renaming a member changes
        /// which JSON key is read.
        /// </summary>
        public enum UrlDomains
        {
            LegacySubdomain,
            SubdomainPrefix,
            Subdomain,
            /// <summary>
            /// The only member whose key gets the environment suffix.
            /// </summary>
            Domain,
            DomainProd,
            DomainTest,
            DomainPreprod,
            /// <summary>
            /// EnvironmentName never yields Dev, so this entry is reached only by asking for
            /// DomainDev directly.
            /// </summary>
            DomainDev,
            SportsbookSubdomain,
            CasinoSubdomain,
            FreeCreditInfoUrlSuffix,
            // Keys of the brand config's Urls that other versions read: the domain with its
            // top-level domain, the casino lobby host, the API host, the gaming domain, and the
            // scheme prefix and www host of the shared links, and the brand names of the app
            // packages and the white-label host.
            DomainWithTLD,
            lobby,
            api,
            GamingDomain,
            ProtoScheme,
            Www,
            Whitelabel,
            Dk,
            MiriLor
        }

        public static string GetUrlsKey(UrlDomains domain)
        {
            // Returns an empty string, not null, when Urls or the key is missing.
            if (_brandConfig?.Urls == null)
            {
                return "";
            }

            var domainKey = domain.ToString();

            // Only the exact Domain key triggers EnvironmentName. EnvironmentSwitcher asks for
            // DomainPreprod and DomainTest, which keeps this lookup from recursing back into
            // EnvironmentName.
            if (domainKey == (UrlDomains.Domain.ToString()))
            {
                // Example: with Preprod active, Domain becomes DomainPreprod; Odi or Test gives
                // DomainTest; anything else gives DomainProd.
                domainKey += EnvironmentName;
            }                

            if (!_brandConfig.Urls.ContainsKey(domainKey))
            {
                return "";
            }

            return _brandConfig.Urls[domainKey];
        }
        
    }
}
