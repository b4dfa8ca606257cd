/*
 * Exposes the context the Xit code needs: endpoint URIs, locale, site and feature settings, and
 * shared services. Services are passed in once through the constructor and kept. Every other value
 * is worked out again on each property read, either from the network engine or from
 * ProductConfigurationModule.ActiveProductConfig. Results therefore follow whichever configuration
 * is active when they are read. Missing configuration mostly maps to defaults such as empty
 * strings, empty collections or about:blank, but some properties pass null through.
 */
using ALVITIA.Gaming.Networking;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Gaming.ProductConfig.ProductConfigurations.Models;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Inf.Native.Interfaces;
using FendeFen.EventTracker.DependencyServices;
using ALVITIA.Native.Utilities;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Utilities.Features;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ALVITIA.Gaming.Xit
{
    public class XitAppContextProvider : IXitAppContextProvider
    {
        /// <summary>
        /// Supplies the base URIs and site experience for the URI properties, and is queried again
        /// on every read.
        /// </summary>
        private readonly IGamingNetworkEngine _networkEngine;
        /// <summary>
        /// Used only by UserKey, to read the signed-in identity.
        /// </summary>
        private readonly IAuthenticationModule _authenticationModule;

        public IGamingPusherClient GamingPusherClient { get; }
        public IXamarinTracker XamarinTracker { get; }
        public IBrazeService BrazeService { get; }
        public INavigationContext NavigationContext { get; }
        /// <summary>
        /// The null-conditional reads here give null when no product configuration is active, and
        /// this one has no fallback.
        /// </summary>
        public string BetOffersPusherChannelPrefix => ProductConfigurationModule.ActiveProductConfig?.BetOffersPusherChannelPrefix;
        /// <summary>
        /// Falls back to en-US when there is no active config or it sets no locale.
        /// </summary>
        public string Locale => ProductConfigurationModule.ActiveProductConfig?.Locale ?? "en-US";
        public string SiteName => ProductConfigurationModule.ActiveProductConfig?.SiteName ?? "";
        public string SportsDataBaseWebSocketUrl => ProductConfigurationModule.ActiveProductConfig?.SportsDataBaseWebSocketUrl ?? "";
        /// <summary>
        /// Asks FeatureManager on every read rather than caching the flag.
        /// </summary>
        public bool EnableNativeLogging => FeatureManager.IsNativeLoggingEnabled();
        /// <summary>
        /// Uses BaseUri, like SportsbookUrl, whereas most other engine-backed properties below use
        /// ResolvedBaseUri.
        /// </summary>
        public Uri ScoutBaseUrl => _networkEngine.ScoutApi.BaseUri;
        /// <summary>
        /// A slash is appended so relative paths resolve beneath the Dugout host instead of
        /// replacing its last segment. With no host configured, about:blank is returned rather than
        /// null.
        /// </summary>
        public Uri DugoutBaseUrl => ProductConfigurationModule.ActiveProductConfig?.DugoutBaseApiHost != null ? new Uri(ProductConfigurationModule.ActiveProductConfig?.DugoutBaseApiHost + "/") : new Uri("about:blank");
        /// <summary>
        /// Without configuration a new empty set is returned on each read, so items added to it are
        /// not kept.
        /// </summary>
        public HashSet<string> LiveVisualizationProviders => ProductConfigurationModule.ActiveProductConfig?.ThirdPartyContent?.LiveVisualization?.Providers ?? new HashSet<string>();
        public HashSet<string> LiveVisualizationMediaTypes => ProductConfigurationModule.ActiveProductConfig?.ThirdPartyContent?.LiveVisualization?.MediaTypes ?? new HashSet<string>();
        /// <summary>
        /// Can be null, as can ProgressiveParlayConfig below, so callers must check.
        /// </summary>
        public IEnumerable<IMGTabToMarketGroupMapping> ImgTabToMarketGroupMapping => ProductConfigurationModule.ActiveProductConfig?.ImgTabToMarketGroupMapping;
        public ProgressiveParlayConfig ProgressiveParlayConfig => ProductConfigurationModule.ActiveProductConfig?.ProgressiveParlayConfig;

        /// <summary>
        /// Stores the injected services only, because config-derived values are read later, on
        /// access.
        /// </summary>
        public XitAppContextProvider(IGamingNetworkEngine networkEngine, IAuthenticationModule authenticationModule, IGamingPusherClient gamingPusherClient,
                                     IXamarinTracker xamarinTracker, IBrazeService brazeService, INavigationContext navigationContext)
        {
            _networkEngine = networkEngine;
            _authenticationModule = authenticationModule;
            GamingPusherClient = gamingPusherClient;
            XamarinTracker = xamarinTracker;
            BrazeService = brazeService;
            NavigationContext = navigationContext;
        }

        public Uri SportsbookUrl => _networkEngine.SportsbookBase.BaseUri;
        public Uri SportsbookBaseUrl => _networkEngine.SportsbookApi.ResolvedBaseUri;
        public Uri CasinoBaseUrl => _networkEngine.CasinoBase.ResolvedBaseUri;
        public Uri ApiBaseUrl => _networkEngine.Api.ResolvedBaseUri;
        public string ScoutApi => ProductConfigurationModule.ActiveProductConfig?.ScoutBaseApiHost;
        public Uri ShelbyBaseUrl => _networkEngine.EnterpriseSafeHarborApi.ResolvedBaseUri;
        public Uri PromotionOptInsApi => _networkEngine.PromotionOptInsApi.ResolvedBaseUri;
        /// <summary>
        /// The trailing slash lets relative favorites paths be appended under api/favorites rather
        /// than replacing that segment.
        /// </summary>
        public Uri FanaticBaseUrl => new Uri($"{_networkEngine.FanaticApi.ResolvedBaseUri}/api/favorites/");
        /// <summary>
        /// Null when no identity is present.
        /// </summary>
        public string UserKey => _authenticationModule.Identity?.UserKey;
        public string SiteExperience => _networkEngine.SiteExperience;
        /// <summary>
        /// Returns the same base as PromotionOptInsApi.
        /// </summary>
        public Uri BlitzApi => _networkEngine.PromotionOptInsApi.ResolvedBaseUri;
        public Uri BlurbsApi => _networkEngine.MarketBlurbsApi.ResolvedBaseUri;
        public string DugoutApi => ProductConfigurationModule.ActiveProductConfig?.DugoutBaseApiHost;
        public string WagerApi => ProductConfigurationModule.ActiveProductConfig?.WagerBaseApiHost;
        public Uri PrePacksApi => _networkEngine.PrePacksApi.ResolvedBaseUri;
        public Uri SportsContentApi => _networkEngine.SportsContentApi.ResolvedBaseUri;
        /// <summary>
        /// Split keeps empty segments, so a LocalPath of /content/v1 gives "", content, v1, with an
        /// empty first item.
        /// </summary>
        public List<string> SportsContentPrefixedPathSegments => SportsContentApi.LocalPath.Split('/').ToList();
        public string SchraderApi => ProductConfigurationModule.ActiveProductConfig?.SchraderBaseApiHost;
        /// <summary>
        /// A null host gives an empty list. Otherwise the host is parsed as a Uri and its path
        /// split like SportsContentPrefixedPathSegments, so a path of /a/b yields "", a, b.
        /// </summary>
        public List<string> SchraderPrefixedPathSegments => (ProductConfigurationModule.ActiveProductConfig?.SchraderBaseApiHost != null ? new Uri(ProductConfigurationModule.ActiveProductConfig?.SchraderBaseApiHost) : null)?.LocalPath.Split('/').ToList() ?? new List<string>();
        public ThirdPartyContent ThirdPartyContentProvider => ProductConfigurationModule.ActiveProductConfig?.ThirdPartyContent;
        /// <summary>
        /// Read from BrandConfigUtility on every access.
        /// </summary>
        public string OperatorId => BrandConfigUtility.GetOperator();
    }
}
