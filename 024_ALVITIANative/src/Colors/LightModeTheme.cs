/*
 * Supplies the light-mode colour value for each named UI element, as a string that is either a
 * "#RRGGBB" hex literal or a named colour key such as "LM_PRIMARY_TXT". Nothing here turns keys
 * into colours, so callers get the raw string back. Most properties return a private core constant
 * or another property. A few pass through two or three properties before reaching a constant, so
 * one edit can change several elements. The brand-dependent properties compare one brand string,
 * captured when the shared instance is built, and choose a gold value or a default for each.
 */
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Utilities;

namespace ALVITIA.Native.Colors
{
    public class LightModeTheme : IColorTheme
    {
        #region Core Colors
        /// <summary>
        /// LoginButtonColor and Green (further down) hold the same hex as two separate constants,
        /// so the login and themed colours and the Shared Colors defaults must be edited apart.
        /// </summary>
        private const string LoginButtonColor = "#53D337";
        /// <summary>
        /// From here to the end of the region each value is a named key, not hex. The element is
        /// coloured by whatever that key resolves to elsewhere.
        /// </summary>
        private const string PrimaryText = "LM_PRIMARY_TXT";
        private const string SubTextDates = "LM_SUB_TXT";
        private const string DeselectedBox = "LM_DESELECTED_BOX";
        private const string SelectedBox = "LM_SELECTED_BOX";
        private const string Background = "LM_BACKGROUND";
        private const string AllDividerLines = "LM_DIVIDER";
        private const string AllGreen = "LM_GREEN";
        private const string SuspendedStateText = "LM_SUSPENDED_TXT";
        private const string White = "WHITE_FF";
        private const string Black = "BLACK";
        /// <summary>
        /// Also read by DARK_TABS, MYBETS_TAB_BG and SEARCH_BAR_BG, so changing it recolours those
        /// as well.
        /// </summary>
        private const string TopNavigationBar = "GRAY_2"; // used for both the top nav bar, and the bottom tab bar
        private const string LightTabs = "LM_LIGHT_TABS";
        #endregion

        /// <summary>
        /// Read once, when the instance is constructed. That happens when Instance is first
        /// initialised, so the brand config must already be loaded. If BrandName is null, ToUpper
        /// throws and the type cannot be initialised. A brand changed later is not picked up by the
        /// existing instance.
        /// </summary>
        private string Brand_String = BrandConfigUtility.BrandConfig.BrandName.ToUpper();

        #region Explicit Brand Values
        private const string GalverelGold = "#F6B700";

        /// <summary>
        /// The name is upper-cased above, so "GALVEREL" matches any casing of the configured brand.
        /// Every brand-dependent member repeats this exact literal, so a change to it must be made
        /// in all of them and in OldColorMode.
        /// </summary>
        public string THEMED_PRIMARY_COLOR => Brand_String == "GALVEREL" ? GalverelGold : LoginButtonColor;
        /// <summary>
        /// Returns a key for GALVEREL but hex otherwise: for GALVEREL it gives "WHITE_FF", and for
        /// any other brand it gives "#53D337".
        /// </summary>
        public string LAUNCH_LOGIN_OUTLINE => Brand_String == "GALVEREL" ? White : LoginButtonColor;
        #endregion

        #region Shared Colors
        /// <summary>
        /// Green is a hex literal, while AllGreen is a key. PROMO_ACCENT_ON_DARK,
        /// DEFAULT_SELECTED_TAB_ACCENT, CURSOR_COLOR and the non-GALVEREL shared values use this
        /// one. CHEVRON, CTA_BUTTON_BACKGROUND and the arrows use AllGreen.
        /// </summary>
        private const string Green = "#53D337";
        private const string Grey6 = "#626262";
        private const string Grey8 = "#828282";


        /// <summary>
        /// For GALVEREL, selection, casino headers, bar icons and dark CTAs switch to gold. The two
        /// balance texts switch from Green to White instead.
        /// </summary>
        public string CATEGORY_ITEM_SELECTED_BOX => Brand_String == "GALVEREL" ? GalverelGold : Grey6;
        public string CATEGORY_ITEM_SELECTED_VIEW => Brand_String == "GALVEREL" ? GalverelGold : White;
        public string CASINO_SECTION_HEADER_COLOR => Brand_String == "GALVEREL" ? GalverelGold : White;
        public string ACCOUNT_BALANCE_TEXT => Brand_String == "GALVEREL" ? White : Green;
        public string BOTTOM_BAR_ICONS => Brand_String == "GALVEREL" ? GalverelGold : Green;
        public string CTA_ON_DARK_BUTTON_BACKGROUND => Brand_String == "GALVEREL" ? GalverelGold : Green;
        public string TOP_BAR_RIGHT_BALANCE_TXT => Brand_String == "GALVEREL" ? White : Green;
        #endregion

        #region General
        public string PRIMARY_BG => White;
        public string PRIMARY_TXT => Black;
        /// <summary>
        /// Reached in two hops: SECONDARY_TXT returns DYNAMIC_TXT, which returns PrimaryText,
        /// giving "LM_PRIMARY_TXT".
        /// </summary>
        public string SECONDARY_TXT => DYNAMIC_TXT;
        public string ERROR_TXT => "DkRed1";
        #endregion

        #region Account Pages
        public string ACCOUNT_PAGES_BG => White;
        public string ACCOUNT_PAGES_PRIMARY_TEXT => Black;
        public string ACCOUNT_PAGES_SECONDARY_TEXT => PrimaryText;
        #endregion

        #region Dynamic Views
        public string PLACEHOLDER_TXT => "WHITE_9E";
        public string DYNAMIC_BG => Background;
        public string DYNAMIC_TXT => PrimaryText;
        public string DYNAMIC_PICKER_TXT => PrimaryText;
        public string DYNAMIC_LIST_BG => White;
        /// <summary>
        /// Follows DYNAMIC_LIST_BG and so ends at White ("WHITE_FF"), so changing DYNAMIC_LIST_BG
        /// also changes the rewards list.
        /// </summary>
        public string REWARDS_LIST_BG => DYNAMIC_LIST_BG;
        public string REWARDS_BANNER_OVERLAY => "TRANSPARENT";
        /// <summary>
        /// Chain: MISSIONS_ITEM_BG returns this, and this returns NAVIGATION_HEADER_BG, so all
        /// three give "GRAY_F1". Declaration order does not matter, because each getter is
        /// evaluated on access.
        /// </summary>
        public string REWARDS_LIST_GROUP_HEADER => NAVIGATION_HEADER_BG;
        public string MISSIONS_ITEM_BG => REWARDS_LIST_GROUP_HEADER;
        public string ACCOUNT_PAGE_LOWER_HEADER => White;
        public string ACCOUNT_PAGE_HEADER => White;
        public string NO_OFFERS_TXT => PrimaryText;
        public string BET_BUTTON_SELECTED => SelectedBox;
        public string BET_BUTTON_SELECTED_TXT => White;
        public string BET_BUTTON_ODDS_TXT => AllGreen;
        public string BET_BUTTON_BG => DeselectedBox;
        public string BET_BUTTON_TXT => PrimaryText;
        public string BET_BUTTON_SUSPENDED_TXT => SuspendedStateText;
        public string BET_BUTTON_SUSPENDED_BG => DeselectedBox;
        public string BET_BUTTON_ODDS_CHANGE_BG => White;
        public string BET_COMPONENT_LIST_BG => White;
        public string NAVIGATION_ITEM => White;
        public string BET_COMPONENT_LIST_PRIMARY_TXT => PrimaryText;
        public string BET_COMPONENT_LIST_SECONDARY_TXT => SubTextDates;
        public string BET_COMPONENT_LIST_UNDERLINE => AllDividerLines;
        public string BET_COMPONENT_LIST_SEPARATOR => AllDividerLines;
        public string BET_COMPONENT_EVENT_PRIMARY_TXT => PrimaryText;
        public string BET_COMPONENT_EVENT_SECONDARY_TXT => SubTextDates;
        public string BET_COMPONENT_GROUP_HEADER_BG => White;
        public string BET_COMPONENT_GROUP_HEADER_SEPARATOR => AllDividerLines;
        public string BET_COMPONENT_GROUP_HEADER_DIVIDER => AllDividerLines;
        public string PRIMARY_TABS => LightTabs;
        public string SECONDARY_TABS => LightTabs;
        public string BOTTOM_BAR => TopNavigationBar;
        public string TOP_BAR => TopNavigationBar;
        public string TOP_BAR_TXT => White;
        /// <summary>
        /// A fixed hex literal that does not vary by brand, while CTA_ON_DARK_BUTTON_BACKGROUND
        /// switches between gold and Green.
        /// </summary>
        public string CTA_ON_DARK_BUTTON_TEXT => "#121212";
        public string EVENT_ACCENT => PrimaryText;
        public string OFFER_LABEL => SubTextDates;
        public string TAB_SELECTED_TXT => PrimaryText;
        public string DARK_TABS => TopNavigationBar;
        public string CHEVRON => AllGreen;
        public string BET_COMPONENT_HIGHLIGHTED_SCORE => PrimaryText;
        public string TAB_TRIANGLE => White;
        public string NAVIGATION_CELL_TXT => PrimaryText;
        public string NAVIGATION_CELL_BUTTON => AllGreen;
        /// <summary>
        /// Root of the header chain: REWARDS_LIST_GROUP_HEADER and MISSIONS_ITEM_BG both end here.
        /// </summary>
        public string NAVIGATION_HEADER_BG => "GRAY_F1";
        public string NAVIGATION_HEADER_TXT => PrimaryText;
        public string NAVIGATION_SEPARATOR_LINE => AllDividerLines;
        public string TOAST_BG => "GRAY_4";
        public string TOAST_HEADER_TXT => White;
        public string TOAST_TXT => White;
        public string TOAST_SEPARATOR => AllDividerLines;
        public string MINI_BETSLIP_BG => White;
        public string MINI_BETSLIP_TXT => Black;
        public string LIVE_ICON => PrimaryText;
        public string MYBETS_BG => "WHITE_E0";
        public string MYBETS_CELL_HEADER_SEPARATOR => AllDividerLines;
        public string MYBETS_BRIGHT_BG => "WHITE_B";
        public string MYBETS_DARK_BG => White;
        public string MYBETS_CELL_PRIMARY_TXT => PrimaryText;
        public string MYBETS_CELL_SECONDARY_TXT => SubTextDates;
        public string MYBETS_FOOTER_SECONDARY_TXT => SubTextDates;
        public string MYBETS_TAB_BG => TopNavigationBar;
        public string MYBETS_SUCCESS_CASHOUT_BG => "WHITE_5";
        public string NEW_OFFER_CARD_PRIMARY_TEXT => PrimaryText;
        public string NEW_OFFER_CARD_SECONDARY_TEXT => SubTextDates;
        public string NEW_OFFER_CARD_BACKGROUND => White;
        public string NAVIGATION_ARROW => AllGreen;
        public string NAVIGATION_ITEM_ARROW => AllGreen;
        /// <summary>
        /// Uses the AllGreen key and ignores the brand. Only the on-dark CTA background switches to
        /// gold.
        /// </summary>
        public string CTA_BUTTON_BACKGROUND => AllGreen;
        public string CTA_BUTTON_TEXT => White;
        public string SECONDARY_BUTTON_BACKGROUND => "#4D4D4D";
        public string SECONDARY_BUTTON_TEXT => Black;
        public string PROMO_CAROUSEL_ITEM_BG => "GRAY_3";
        public string HOME_PROMO_CAROUSEL_ITEM_BG => Background;
        public string SEARCH_BAR_BG => TopNavigationBar;
        public string PROMO_ACCENT => AllGreen;
        /// <summary>
        /// Same element family as PROMO_ACCENT but returns hex Green instead of the AllGreen key.
        /// </summary>
        public string PROMO_ACCENT_ON_DARK => Green;
        public string DEFAULT_SELECTED_TAB_ACCENT => Green;
        public string CURSOR_COLOR => Green;
        public string PROMO_PAGE_TEXT => PrimaryText;
        public string ACTIVITY_INDICATOR => PrimaryText;
        public string REFRESH_ACTIVITY_INDICATOR => PrimaryText;
        public string POOL_SECONDARY_BG => "WHITE_E0";
        public string POOL_BRACKET_ICON => "WHITE_ALPHA_40";
        /// <summary>
        /// "#FFA400" is written out as a literal in each pool and FB member that uses it, with no
        /// shared constant, so changing it means editing every occurrence.
        /// </summary>
        public string POOL_BRACKET_CHAMP => "#FFA400";
        public string POOL_BRACKET_TIE_BREAK => "#FFA400";
        public string POOL_NOT_PICKABLE_ICON => "#FFA400";
        public string POOL_BRACKET_SELECTED => "GRAY_4";
        public string POOL_BRACKED_DESELECTED => "GRAY_ED";
        public string POOL_BRACKET_REGION => "GRAY_ED";
        public string POOL_SURVIVOR_ALREADY_PICKED => "GRAY_8";
        public string FB_PRIMARY_BG => White;
        public string FB_SECONDARY_BG => White;
        /// <summary>
        /// The FB members mostly use literal keys, and only a few refer to the core constants. Here
        /// "GREEN_23" is repeated in each of them instead of using AllGreen.
        /// </summary>
        public string FB_GREEN_BUTTON_BG => "GREEN_23";
        public string FB_PRIMARY_BG_OPPOSITE => "GRAY_3";
        public string FB_HEADER_BG => "GRAY_ED";
        public string FB_PRIMARY_TEXT => "GRAY_21";
        public string FB_PRIMARY_TEXT_OPPOSITE => White;
        public string FB_SECONDARY_TEXT => "GRAY_21_ALPHA_60";
        public string FB_DISABLED_TEXT => "GRAY_21_ALPHA_40";
        public string FB_ODDS_TEXT => "GREEN_23";
        public string FB_ODDS_DISABLED_TEXT => "GRAY_21_ALPHA_60";
        public string FB_WON_TEXT => "GREEN_23";
        public string FB_LOST_TEXT => "RED_E4";
        public string FB_MONEY_TEXT => "GREEN_23";
        public string FB_PRIMARY_BUTTON_TEXT => White;
        public string FB_SECONDARY_BUTTON_TEXT => "GRAY_21";
        public string FB_DISABLED_BUTTON_TEXT => "GRAY_21_ALPHA_40";
        public string FB_PRIMARY_BUTTON_BACKGROUND => "GREEN_23";
        public string FB_SECONDARY_BUTTON_BACKGROUND => White;
        public string FB_SECONDARY_BUTTON_BORDER => "GRAY_21_ALPHA_60";
        public string FB_DISABLED_BUTTON_BACKGROUND => "GRAY_F1";
        public string FB_TOOLTIP_BACKGROUND => "#FFA400";
        public string FB_FOOTBALL_DISTANCE_COVERED => "GREEN_23";
        public string FB_FOOTBALL_DISTANCE_NEEDED => "GRAY_21_ALPHA_40";
        public string FB_FOOTBALL_RED_ZONE => "RED_1";
        public string FB_BASEBALL_ON_BASE => "GREEN_23";
        public string FB_BASEBALL_NOT_ON_BASE => "GRAY_21_ALPHA_50";
        public string FB_FAVORITES_SELECTED_BACKGROUND => "#FFA400";
        public string FB_FAVORITES_DESELECTED_BACKGROUND => "GRAY_21_ALPHA_60";
        public string FB_DIVIDER_AND_OUTLINE => "GRAY_21_ALPHA_10";
        public string FB_CATEGORY_DESELECTED_BG => "GRAY_ED";
        #endregion

        /// <summary>
        /// One shared instance, created when the type is initialised. Its brand string stays fixed
        /// from then on.
        /// </summary>
        public static IColorTheme Instance = new LightModeTheme();
    }
}
