using System.Collections.Generic;
using System.Runtime.Serialization;
using ALVITIA.Gaming.ProductConfig.ProductConfigurations.Models;

namespace ALVITIA.Gaming.ProductConfig
{
    /// <summary>
    /// One site experience's product configuration, as the product config service sends it. It
    /// extends the shared contract (hosts, casino and pools flags) with the gaming app's settings;
    /// a key missing from the payload leaves its property at the type's default.
    /// </summary>
    [DataContract]
    public class ProductConfiguration : ALVITIA.Inf.Native.Contracts.ProductConfiguration
    {
        [DataMember(Name = "siteName")]
        public string SiteName { get; set; }

        [DataMember(Name = "locale")]
        public string Locale { get; set; }

        [DataMember(Name = "defaultCurrencyCode")]
        public string DefaultCurrencyCode { get; set; }

        [DataMember(Name = "geoCodeEmbeddedResourceId")]
        public string GeoCodeEmbeddedResourceId { get; set; }

        /// <summary>
        /// The site experience of the other product (casino for sportsbook and the reverse).
        /// </summary>
        [DataMember(Name = "crossProductSiteExperience")]
        public string CrossProductSiteExperience { get; set; }

        [DataMember(Name = "canDownloadAppFromGooglePlayStore")]
        public bool CanDownloadAppFromGooglePlayStore { get; set; }

        [DataMember(Name = "showCasinoOnPlayStore")]
        public bool ShowCasinoOnPlayStore { get; set; }

        [DataMember(Name = "kambiMarket")]
        public string KambiMarket { get; set; }

        [DataMember(Name = "scoutBaseApiHost")]
        public string ScoutBaseApiHost { get; set; }

        [DataMember(Name = "schraderBaseApiHost")]
        public string SchraderBaseApiHost { get; set; }

        [DataMember(Name = "dugoutBaseApiHost")]
        public string DugoutBaseApiHost { get; set; }

        [DataMember(Name = "wagerBaseApiHost")]
        public string WagerBaseApiHost { get; set; }

        [DataMember(Name = "imgStreamingBaseApiHost")]
        public string IMGStreamingBaseApiHost { get; set; }

        [DataMember(Name = "sportsDataBaseWebSocketUrl")]
        public string SportsDataBaseWebSocketUrl { get; set; }

        [DataMember(Name = "enterpriseSafeHarborBaseWebSocketUrl")]
        public string EnterpriseSafeHarborBaseWebSocketUrl { get; set; }

        [DataMember(Name = "betOffersPusherChannelPrefix")]
        public string BetOffersPusherChannelPrefix { get; set; }

        [DataMember(Name = "isBetSlipSSEInitialDataTrueEnabled")]
        public bool IsBetSlipSSEInitialDataTrueEnabled { get; set; }

        [DataMember(Name = "isDefaultOddsChangeBehaviorAlwaysAsk")]
        public bool IsDefaultOddsChangeBehaviorAlwaysAsk { get; set; }

        [DataMember(Name = "isCrownsEnabled")]
        public bool IsCrownsEnabled { get; set; }

        [DataMember(Name = "isMissionsEnabled")]
        public bool IsMissionsEnabled { get; set; }

        [DataMember(Name = "showResponsibleGamingOnBetReceipt")]
        public bool ShowResponsibleGamingOnBetReceipt { get; set; }

        /// <summary>
        /// Holds "{0}" where the link text goes.
        /// </summary>
        [DataMember(Name = "rgBetReceiptMessaging")]
        public string RgBetReceiptMessaging { get; set; }

        [DataMember(Name = "rgBetReceiptMessagingLinkText")]
        public string RgBetReceiptMessagingLinkText { get; set; }

        [DataMember(Name = "rgBetReceiptMessagingLink")]
        public string RgBetReceiptMessagingLink { get; set; }

        [DataMember(Name = "showRGWebViewOnHeaderClick")]
        public bool ShowRGWebViewOnHeaderClick { get; set; }

        [DataMember(Name = "displayCasinoNativeToolbarLogo")]
        public bool DisplayCasinoNativeToolbarLogo { get; set; }

        [DataMember(Name = "nativeDisplaySportsbookPartnerCobrandingInPromoBanner")]
        public bool NativeDisplaySportsbookPartnerCobrandingInPromoBanner { get; set; }

        [DataMember(Name = "isCasinoAppEnabled")]
        public bool IsCasinoAppEnabled { get; set; }

        [DataMember(Name = "isCasinoAndroidAppEnabled")]
        public bool IsCasinoAndroidAppEnabled { get; set; }

        [DataMember(Name = "casinoDefaultMenuIdsiOS")]
        public List<long?> CasinoDefaultMenuIdsiOS { get; set; } = new List<long?>();

        [DataMember(Name = "casinoDefaultMenuIdsAndroid")]
        public List<long?> CasinoDefaultMenuIdsAndroid { get; set; } = new List<long?>();

        [DataMember(Name = "casinoNativeEmbedLobbyMarketingZones")]
        public List<string> CasinoNativeEmbedLobbyMarketingZones { get; set; }

        [DataMember(Name = "casinoNativeLobbyFooterUrl")]
        public string CasinoNativeLobbyFooterUrl { get; set; }

        [DataMember(Name = "casinoCrossSellConfig")]
        public CasinoCrossSellConfig CasinoCrossSellConfig { get; set; }

        [DataMember(Name = "casinoSliderGamesConfig")]
        public CasinoSliderGamesConfig CasinoSliderGamesConfig { get; set; }

        [DataMember(Name = "odrLoadingScreenRegulation")]
        public string[] OdrLoadingScreenRegulation { get; set; }

        /// <summary>
        /// In bytes; null when the payload leaves it out.
        /// </summary>
        [DataMember(Name = "odrResourceReuseCacheLimit")]
        public double? odrResourceReuseCacheLimit { get; set; }

        [DataMember(Name = "miriLorJackpotOperatorId")]
        public string MiriLorJackpotOperatorId { get; set; }

        [DataMember(Name = "miriLorJackpotBaseServiceUrl")]
        public string MiriLorJackpotBaseServiceUrl { get; set; }

        [DataMember(Name = "imgTabToMarketGroupMapping")]
        public List<IMGTabToMarketGroupMapping> ImgTabToMarketGroupMapping { get; set; }

        [DataMember(Name = "progressiveParlayConfig")]
        public ProgressiveParlayConfig ProgressiveParlayConfig { get; set; }

        [DataMember(Name = "thirdPartyContent")]
        public ThirdPartyContent ThirdPartyContent { get; set; }
    }
}
