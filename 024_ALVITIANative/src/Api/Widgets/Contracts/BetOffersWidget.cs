/*
 * Data contracts for widget configuration and special-event spaces. There are two roots:
 * WidgetsResponseWrapper holds one list per widget type plus the zones, and SpacesResponseWrapper
 * holds the takeover spaces. Widget is the base class for placement data. BetOffersWidget adds
 * event targeting and is extended by IslandEventWidget and LeagueWidget, while MerchandisingWidget
 * carries content cards and their selections. Nearly everything is plain data; ContentCard's
 * ColorTheme and ResolvedSortOrder are the only values computed from other fields.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace ALVITIA.Native.Api.Widgets.Contracts
{
    /// <summary>
    /// A widget that targets bet offers by event group, display group or single event. The nullable
    /// counts stay null when the payload omits them, so callers can tell a value that was never set
    /// from zero.
    /// </summary>
    [DataContract]
    public class BetOffersWidget : Widget
    {
        [DataMember(Name = "eventGroupId")]
        public string EventGroupId { get; set; }
        [DataMember(Name = "displayGroupId")]
        public string DisplayGroupId { get; set; }
        [DataMember(Name = "numberOfEventsToDisplay")]
        public int? NumberOfEventsToDisplay { get; set; }
        [DataMember(Name = "eventLookAheadHours")]
        public int? EventLookAheadHours { get; set; }
        [DataMember(Name = "eventId")]
        public string EventId { get; set; }
        [DataMember(Name = "subcategoryIds")] public List<int> SubcategoryIds { get; set; }
    }

    /// <summary>
    /// One merchandising card: its text, optional bet-count display, validity window, selections,
    /// and whitelists of the events and event groups it applies to.
    /// </summary>
    [DataContract]
    public class ContentCard
    {
        [DataMember(Name = "contentCardKey")]
        public string ContentCardKey { get; set; }

        [DataMember(Name = "sortOrder")]
        public int SortOrder { get; set; }

        [DataMember(Name = "sortOrderMap")]
        public Dictionary<string, int> SortOrderMap { get; set; }

        [DataMember(Name = "title")]
        public string Title { get; set; }

        [DataMember(Name = "subtitle")]
        public string Subtitle { get; set; }

        [DataMember(Name = "betType")]
        public string BetType { get; set; }

        [DataMember(Name = "cardLabel")]
        public string CardLabel { get; set; }

        /// <summary>
        /// Property names and JSON keys are crossed here. WhiteListedEventIds and
        /// WhiteListedEventGroupIds read the legacy keys, while the unprefixed keys fill the
        /// Provider and Dke properties below.
        /// </summary>
        [DataMember(Name = "whiteListedLegacyEventIds")]
        public List<string> WhiteListedEventIds { get; set; }

        [DataMember(Name = "whiteListedLegacyEventGroupIds")]
        public List<string> WhiteListedEventGroupIds { get; set; }

        [DataMember(Name = "whiteListedEventIds")]
        public List<string> WhiteListedProviderEventIds { get; set; }

        [DataMember(Name = "whiteListedEventGroupIds")]
        public List<string> WhiteListedDkeEventGroupIds { get; set; }

        [DataMember(Name = "startDate")]
        public System.DateTime StartDate { get; set; }

        [DataMember(Name = "endDate")]
        public System.DateTime EndDate { get; set; }

        [DataMember(Name = "selections")]
        public List<ContentCardSelection> ContentCardSelections { get; set; }

        [DataMember(Name = "backgroundImageUrl")]
        public System.Uri BackgroundImageUrl { get; set; }

        [DataMember(Name = "logoUrl")]
        public System.Uri LogoUrl { get; set; }

        [DataMember(Name = "enableBetCount")]
        public bool BetCountEnabled { get; set; }

        /// <summary>
        /// Raw colorTheme text. It is private, so it is read only through ColorTheme, but it is
        /// still filled because it carries DataMember.
        /// </summary>
        [DataMember(Name = "colorTheme")]
        private string UnparsedColorTheme { get; set; }

        /// <summary>
        /// The check is case-sensitive: only the exact string "Light" gives LightMode. "light", any
        /// other value, or a missing value (null) all give DarkMode.
        /// </summary>
        public MerchWidgetColorTheme ColorTheme
        {
            get
            {
                if (UnparsedColorTheme == "Light")
                {
                    return MerchWidgetColorTheme.LightMode;
                }
                else
                {
                    return MerchWidgetColorTheme.DarkMode;
                }
            }
        }
        /// <summary>
        /// Reads the feature flag on every call. When the flag is on and the map exists, it returns
        /// the value of the first key other than "default"; the "default" entry itself is never
        /// read. For example, {"default": 3, "v2": 1} gives 1, while {"default": 3}, a null map or
        /// a disabled flag gives SortOrder. If there are several non-default keys, the dictionary's
        /// enumeration order decides which one is used.
        /// </summary>
        public int ResolvedSortOrder
        {
            get
            {
                Dictionary<string, int> map = SortOrderMap;
                if (Utilities.Features.FeatureManager.IsMerchandisingWidgetDSOrderEnabled() && map != null)
                {
                    string version = map.Keys.FirstOrDefault(k => k != "default");
                    if (version != null)
                    {
                        return map[version];
                    }
                }
                return SortOrder;
            }
        }
    }

    /// <summary>
    /// One bet selection shown on a content card: labels, ids that locate it, and unboosted odds in
    /// three formats. Line and EventStartDate are nullable, so values absent from the payload stay
    /// null.
    /// </summary>
    [DataContract]
    public class ContentCardSelection
    {
        [DataMember(Name = "selectionId")]
        public string SelectionId { get; set; }

        [DataMember(Name = "marketLabel")]
        public string MarketLabel { get; set; }

        [DataMember(Name = "isSameGameParlay")]
        public bool IsSgp { get; set; }

        [DataMember(Name = "selectionLabel")]
        public string SelectionLabel { get; set; }

        /// <summary>
        /// Stored alongside the plain label; nothing in these contracts chooses between the two.
        /// </summary>
        [DataMember(Name = "selectionLabelOverride")]
        public string SelectionLabelOverride { get; set; }

        [DataMember(Name = "displayGroupId")]
        public string DisplayGroupId { get; set; }

        [DataMember(Name = "eventGroupId")]
        public string EventGroupId { get; set; }

        [DataMember(Name = "eventId")]
        public string EventId { get; set; }

        [DataMember(Name = "marketId")]
        public string MarketId { get; set; }

        [DataMember(Name = "displayGroupName")]
        public string DisplayGroupName { get; set; }

        [DataMember(Name = "eventName")]
        public string EventName { get; set; }

        [DataMember(Name = "teamName")]
        public string TeamName { get; set; }

        [DataMember(Name = "line")]
        public decimal? Line { get; set; }

        [DataMember(Name = "participant")]
        public string Participant { get; set; }

        [DataMember(Name = "unboostedOddsAmerican")]
        public string UnboostedOddsAmerican { get; set; }

        [DataMember(Name = "unboostedOddsFractional")]
        public string UnboostedOddsFractional { get; set; }

        [DataMember(Name = "unboostedOddsDecimal")]
        public string UnboostedOddsDecimal { get; set; }

        [DataMember(Name = "eventStartDate")]
        public System.DateTime? EventStartDate { get; set; }

        [DataMember(Name = "socialShareId")]
        public string SocialShareId { get; set; }

        [DataMember(Name = "socialShareOrigin")]
        public string SocialShareOrigin { get; set; }
    }

    /// <summary>
    /// EventWidget, GameLinesWidget, HeadlineWidget and SubcategoriesWidget do not derive from
    /// Widget, so they have no rank, zone or date fields.
    /// </summary>
    [DataContract]
    public class EventWidget
    {
        [DataMember(Name = "eventId")]
        public string EventId { set; get; }
    }

    /// <summary>
    /// Here EventId is read from legacyEventId. SubcategoryId is a non-nullable int, so a missing
    /// key leaves it at 0.
    /// </summary>
    [DataContract]
    public class GameLinesWidget
    {
        [DataMember(Name = "legacyEventId")]
        public string EventId { set; get; }
        [DataMember(Name = "gamelinesSubcategoryId")]
        public int SubcategoryId { set; get; }
    }

    [DataContract]
    public class HeadlineWidget
    {
        [DataMember(Name = "title")]
        public string Title { get; set; }
        [DataMember(Name = "callToAction")] public string CallToAction { get; set; }
        [DataMember(Name = "deepLink")]
        public string DeepLink { get; set; }
    }

    /// <summary>
    /// Gamelines have a positive sense here (enabled, default false) but a negative sense on
    /// LeagueWidget (disabled, default false). WidgetsUtil.IsGameLinesDisabled combines the two
    /// into one answer.
    /// </summary>
    [DataContract]
    public class IslandEventWidget : BetOffersWidget
    {
        [DataMember(Name = "isEventSectionEnabled")]
        public bool IsEventSectionEnabled { set; get; }
        [DataMember(Name = "isGamelinesSectionEnabled")]
        public bool IsGameLinesEnabled { set; get; } = false;
    }

    [DataContract]
    public class LeagueWidget : BetOffersWidget
    {
        [DataMember(Name = "isGamelinesDisabled")]
        public bool IsGameLinesDisabled { get; set; } = false;
    }

    [DataContract]
    public class MerchandisingWidget : Widget
    {
        [DataMember(Name = "contentCards")]
        public List<ContentCard> ContentCards { get; set; }
    }

    [DataContract]
    public class SocialWidget : Widget
    {
        [DataMember(Name = "url")]
        public string WidgetUrl { set; get; }
        [DataMember(Name = "height")]
        public long WidgetHeight { set; get; }
    }

    /// <summary>
    /// A configurable space with a time window, hero and overlay images, the site experiences it
    /// serves, and its enabled widgets, which are declared with the Widget base type.
    /// </summary>
    [DataContract]
    public class Space
    {
        [DataMember(Name = "spaceKey")]
        public string SpaceKey { set; get; }
        [DataMember(Name = "isEnabled")]
        public bool IsEnabled { set; get; }
        [DataMember(Name = "networkBarTitle")]
        public string NetworkBarTitle { set; get; }
        [DataMember(Name = "startDate")]
        public System.DateTime StartDate { get; set; }
        [DataMember(Name = "endDate")]
        public System.DateTime EndDate { get; set; }
        [DataMember(Name = "heroImageUrl")]
        public string HeroImageUrl { get; set; }
        [DataMember(Name = "overlayImageUrl")]
        public string OverlayImageUrl { get; set; }
        [DataMember(Name = "siteExperiences")]
        public List<string> SiteExperiences { get; set; }
        [DataMember(Name = "enabledWidgets")]
        public List<Widget> EnabledWidgets { get; set; }
    }

    /// <summary>
    /// Names differ from keys here as well. ProviderEventId and DkeEventGroupId read eventId and
    /// eventGroupId, EventId and EventGroupId read the legacy keys, and NextTab reads placeBefore.
    /// GamelinesSubcategoryId is a string here but an int on GameLinesWidget.
    /// </summary>
    [DataContract]
    public class SpecialEventTakeoverSpace : Space
    {
        [DataMember(Name = "mainTabName")]
        public string MainTabName { get; set; }

        [DataMember(Name = "eventId")]
        public string ProviderEventId { get; set; }

        [DataMember(Name = "eventGroupId")]
        public string DkeEventGroupId { get; set; }

        [DataMember(Name = "displayGroupId")]
        public string DisplayGroupId { get; set; }

        [DataMember(Name = "legacyEventId")]
        public string EventId { set; get; }

        [DataMember(Name = "legacyEventGroupId")]
        public string EventGroupId { set; get; }

        [DataMember(Name = "gamelinesSubcategoryId")]
        public string GamelinesSubcategoryId { set; get; }

        [DataMember(Name = "placeBefore")]
        public string NextTab { get; set; }
    }

    /// <summary>
    /// EventId reads legacyEventId; pre-live and live subcategories arrive as two separate lists.
    /// </summary>
    [DataContract]
    public class SubcategoriesWidget
    {
        [DataMember(Name = "legacyEventId")]
        public string EventId { get; set; }
        [DataMember(Name = "preLiveSubcategories")]
        public List<SubcategoryInfo> PreLiveSubcategories { get; set; }
        [DataMember(Name = "liveSubcategories")]
        public List<SubcategoryInfo> LiveSubcategories { get; set; }
    }

    [DataContract]
    public class SubcategoryDetails
    {
        [DataMember(Name = "subcategoryId")]
        public int SubcategoryId { get; set; }
    }

    [DataContract]
    public class SubcategoryInfo
    {
        [DataMember(Name = "categoryId")]
        public int CategoryId { get; set; }
        [DataMember(Name = "subcategoryId")]
        public int SubcategoryId { get; set; }
        [DataMember(Name = "subcategoryName")]
        public string SubcategoryName { get; set; }
        /// <summary>
        /// A long here, unlike the int sort orders on ContentCard.
        /// </summary>
        [DataMember(Name = "sortOrder")]
        public long SortOrder { get; set; }
    }

    /// <summary>
    /// Base class for placement-driven widgets: page, zone, rank, time window, and the site
    /// experiences to exclude.
    /// </summary>
    [DataContract]
    public class Widget
    {
        [DataMember(Name = "page")]
        public string Page { set; get; }
        [DataMember(Name = "zoneKey")]
        public string ZoneKey { set; get; }
        [DataMember(Name = "widgetKey")]
        public string WidgetKey { set; get; }
        [DataMember(Name = "title")]
        public string Title { set; get; }
        [DataMember(Name = "rank")]
        public int Rank { set; get; }
        [DataMember(Name = "widgetType")]
        public string WidgetType { set; get; }
        [DataMember(Name = "startDate")]
        public System.DateTime StartDate { get; set; }
        [DataMember(Name = "endDate")]
        public System.DateTime EndDate { get; set; }
        [DataMember(Name = "excludedSiteExperiences")]
        public HashSet<string> ExcludedSiteExperiences { get; set; }
        /// <summary>
        /// True on any instance created through the constructor.
        /// </summary>
        [DataMember(Name = "isEnabled")]
        public bool IsEnabled { get; set; } = true;

        /// <summary>
        /// Has no DataMember, so data-contract serialization neither reads nor writes it. It is not
        /// part of the widget payload and must be assigned separately.
        /// </summary>
        public ALVITIA.Native.Api.BetOffers.Contracts.BetOffersWidgetResponse WidgetData { get; set; }
    }

    /// <summary>
    /// Each widget type arrives in its own list under a V1 key; a list missing from the payload
    /// stays null.
    /// </summary>
    [DataContract]
    public class WidgetsResponse
    {
        [DataMember(Name = "merchandisingWidgetsV1")]
        public List<MerchandisingWidget> MerchandisingWidgets { get; set; }
        [DataMember(Name = "islandEventWidgetsV1")]
        public List<IslandEventWidget> IslandEvents { get; set; }
        [DataMember(Name = "leagueWidgetsV1")]
        public List<LeagueWidget> LeagueWidgets { get; set; }
        [DataMember(Name = "socialWidgetsV1")]
        public List<SocialWidget> SocialWidgets { get; set; }
    }

    /// <summary>
    /// Top-level widget payload, pairing the widget lists with the zones; both widgets and zones
    /// carry a ZoneKey.
    /// </summary>
    [DataContract]
    public class WidgetsResponseWrapper
    {
        [DataMember(Name = "widgets")]
        public WidgetsResponse Widgets { get; set; }
        [DataMember(Name = "zones")]
        public List<Zone> Zones { get; set; }
    }

    [DataContract]
    public class SpacesResponse
    {
        [DataMember(Name = "specialEventTakeoverSpacesV1")]
        public List<SpecialEventTakeoverSpace> SpecialEventTakeoverSpaces { get; set; }
    }

    [DataContract]
    public class SpacesResponseWrapper
    {
        [DataMember(Name = "spaces")]
        public SpacesResponse Spaces { get; set; }
    }

    /// <summary>
    /// Extends the widget wrapper with quick-parlay hero and overlay images, an array of
    /// single-event display group ids, and a string-keyed map of gamelines subcategory ids.
    /// </summary>
    [DataContract]
    public class QuickParlayWidgetsResponseWrapper : WidgetsResponseWrapper
    {
        [DataMember(Name = "heroImageUrl")]
        public string HeroImageUrl { get; set; }

        [DataMember(Name = "overlayImageUrl")]
        public string OverlayImageUrl { get; set; }

        [DataMember(Name = "singleEventDisplayGroupIds")]
        public string[] SingleEventDisplayGroupIds { get; set; }

        [DataMember(Name = "gameLinesSubcategoryIds")]
        public Dictionary<string, int> GameLinesSubcategoryIds { get; set; }
    }

    [DataContract]
    public class Zone
    {
        [DataMember(Name = "zoneKey")]
        public string ZoneKey { get; set; }
        [DataMember(Name = "siteExperience")]
        public string SiteExperience { get; set; }
        [DataMember(Name = "title")]
        public string Title { get; set; }
        [DataMember(Name = "rank")]
        public int Rank { get; set; }
    }
}
