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
    /// <summary>
    /// What the Xit (shared native) sportsbook screens read from the app: its clients, the
    /// service addresses of the current environment and the product config's settings.
    /// </summary>
    public interface IXitAppContextProvider
    {
        IGamingPusherClient GamingPusherClient { get; }
        IXamarinTracker XamarinTracker { get; }
        IBrazeService BrazeService { get; }
        INavigationContext NavigationContext { get; }
        string BetOffersPusherChannelPrefix { get; }
        string Locale { get; }
        string SiteName { get; }
        string SportsDataBaseWebSocketUrl { get; }
        bool EnableNativeLogging { get; }
        Uri ScoutBaseUrl { get; }
        Uri DugoutBaseUrl { get; }
        HashSet<string> LiveVisualizationProviders { get; }
        HashSet<string> LiveVisualizationMediaTypes { get; }
        IEnumerable<IMGTabToMarketGroupMapping> ImgTabToMarketGroupMapping { get; }
        ProgressiveParlayConfig ProgressiveParlayConfig { get; }
        Uri SportsbookUrl { get; }
        Uri SportsbookBaseUrl { get; }
        Uri CasinoBaseUrl { get; }
        Uri ApiBaseUrl { get; }
        string ScoutApi { get; }
        Uri ShelbyBaseUrl { get; }
        Uri PromotionOptInsApi { get; }
        Uri FanaticBaseUrl { get; }
        string UserKey { get; }
        string SiteExperience { get; }
        Uri BlitzApi { get; }
        Uri BlurbsApi { get; }
        string DugoutApi { get; }
        string WagerApi { get; }
        Uri PrePacksApi { get; }
        Uri SportsContentApi { get; }
        List<string> SportsContentPrefixedPathSegments { get; }
        string SchraderApi { get; }
        List<string> SchraderPrefixedPathSegments { get; }
        ThirdPartyContent ThirdPartyContentProvider { get; }
        string OperatorId { get; }
    }
}
