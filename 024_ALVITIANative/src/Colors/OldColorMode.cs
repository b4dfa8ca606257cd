/*
 * Supplies the original dark colour set for each named UI element, as a string that is either a
 * hex literal or a named colour key returned unchanged to callers. Almost all members are
 * independent literals, unlike the chained values in LightModeTheme. The only chains are three
 * aliases that resolve through CHEVRON. The nine brand-dependent members compare a brand string
 * captured once per instance and choose gold or a default. Those branches give the same results as
 * LightModeTheme's, except where White is involved.
 */
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Utilities;

namespace ALVITIA.Native.Colors
{
    public class OldColorMode : IColorTheme
    {
        #region Core Colors
        /// <summary>
        /// LoginButtonColor and Green hold the same hex as separate constants. Changing one leaves
        /// the other as it was.
        /// </summary>
        private const string LoginButtonColor = "#53D337";
        private const string GalverelGold = "#F6B700";
        /// <summary>
        /// Hex here, unlike the "WHITE_FF" key used by the rest of this class. So for GALVEREL, the
        /// white values come back as "#FFFFFF".
        /// </summary>
        private const string White = "#FFFFFF";
        private const string Green = "#53D337";
        private const string Grey6 = "#626262";
        private const string Grey8 = "#828282";
        #endregion

        /// <summary>
        /// Evaluated once, when Instance is created on first use of the type. BrandName must be
        /// non-null by then, or ToUpper throws during type initialisation.
        /// </summary>
        private string Brand_String = BrandConfigUtility.BrandConfig.BrandName.ToUpper();

        #region Explicit Brand Values
        /// <summary>
        /// These two return the same strings as LightModeTheme for GALVEREL's gold and for the
        /// default hex. LAUNCH_LOGIN_OUTLINE differs only for GALVEREL, where it gives "#FFFFFF"
        /// here and "WHITE_FF" there.
        /// </summary>
        public string THEMED_PRIMARY_COLOR => Brand_String == "GALVEREL" ? GalverelGold : LoginButtonColor;
        public string LAUNCH_LOGIN_OUTLINE => Brand_String == "GALVEREL" ? White : LoginButtonColor;
        #endregion

        #region Shared Colors
        /// <summary>
        /// For a brand other than GALVEREL, CATEGORY_ITEM_SELECTED_VIEW and
        /// CASINO_SECTION_HEADER_COLOR give "#FFFFFF" here but "WHITE_FF" in LightModeTheme. So
        /// switching themes changes the string form even where the element name is the same.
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
        /// <summary>
        /// These keys use a "Dk" prefix, unlike the rest of the class. ERROR_TXT returns the same
        /// key as LightModeTheme.
        /// </summary>
        public string PRIMARY_BG => "DkBlack1";
        public string PRIMARY_TXT => "DkGray1";
        public string SECONDARY_TXT => "DkGray2";
        public string ERROR_TXT => "DkRed1";
        #endregion

        #region Dynamic Views
        public string DYNAMIC_BG => "GRAY_3";
        /// <summary>
        /// DYNAMIC_BG_OPPOSITE, DYNAMIC_TXT_OPPOSITE and DYNAMIC_LIST_SECONDARY_BG are defined only
        /// here, not in LightModeTheme.
        /// </summary>
        public string DYNAMIC_BG_OPPOSITE => "GRAY_ED";
        public string DYNAMIC_TXT => "WHITE_9E";
        public string DYNAMIC_TXT_OPPOSITE => "GRAY_4";
        public string DYNAMIC_PICKER_TXT => "WHITE_FF";
        public string DYNAMIC_LIST_BG => "GRAY_4";
        public string REWARDS_LIST_BG => "GRAY_3";
        /// <summary>
        /// Separate literals: here MISSIONS_ITEM_BG and REWARDS_LIST_GROUP_HEADER do not follow
        /// each other, so editing one leaves the other unchanged.
        /// </summary>
        public string MISSIONS_ITEM_BG => "GRAY_39";
        public string REWARDS_LIST_GROUP_HEADER => "GRAY_2";
        public string REWARDS_BANNER_OVERLAY => "TRANSPARENT";
        public string DYNAMIC_LIST_SECONDARY_BG => "GRAY_3";
        public string ACCOUNT_PAGE_LOWER_HEADER => "GRAY_3";
        public string ACCOUNT_PAGE_HEADER => "GRAY_2";
        public string PLACEHOLDER_TXT => "WHITE_9E";
        public string NO_OFFERS_TXT => "WHITE_E0";
        public string BET_BUTTON_SELECTED => "WHITE_D";
        public string BET_BUTTON_SELECTED_TXT => "GRAY_2";
        public string BET_BUTTON_ODDS_TXT => "GREEN_9";
        public string BET_BUTTON_BG => "GRAY_3";
        public string BET_BUTTON_TXT => "WHITE_FF";
        public string BET_BUTTON_SUSPENDED_TXT => "GRAY_5";
        public string BET_BUTTON_SUSPENDED_BG => "GRAY_3";
        public string BET_BUTTON_ODDS_CHANGE_BG => "GRAY_81";
        public string BET_COMPONENT_LIST_BG => "GRAY_4";
        public string NAVIGATION_ITEM => "GRAY_4";
        public string BET_COMPONENT_LIST_PRIMARY_TXT => "WHITE_D";
        public string BET_COMPONENT_LIST_SECONDARY_TXT => "WHITE_9E";
        public string BET_COMPONENT_LIST_UNDERLINE => "GRAY_5";
        public string BET_COMPONENT_LIST_SEPARATOR => "GRAY_3";
        public string BET_COMPONENT_EVENT_PRIMARY_TXT => "WHITE_5";
        public string BET_COMPONENT_EVENT_SECONDARY_TXT => "WHITE_E0";
        public string BET_COMPONENT_GROUP_HEADER_BG => "GRAY_5";
        public string BET_COMPONENT_GROUP_HEADER_SEPARATOR => "GRAY_4";
        public string BET_COMPONENT_GROUP_HEADER_DIVIDER => "GRAY_6";
        public string PRIMARY_TABS => "GRAY_3";
        public string SECONDARY_TABS => "GRAY_3";
        public string BOTTOM_BAR => "GRAY_2";
        public string TOP_BAR => "GRAY_2";
        public string TOP_BAR_TXT => "WHITE_FF";
        public string CTA_ON_DARK_BUTTON_TEXT => "WHITE_FF";
        public string EVENT_ACCENT => "YELLOW_F1";
        public string OFFER_LABEL => "YELLOW_F1";
        public string TAB_SELECTED_TXT => "WHITE_FF";
        public string DARK_TABS => "GRAY_3";
        public string CHEVRON => "GREEN_9";
        public string BET_COMPONENT_HIGHLIGHTED_SCORE => "YELLOW_F1";
        public string TAB_TRIANGLE => "CARD_GRAY5";
        public string NAVIGATION_CELL_TXT => "WHITE_FF";
        public string NAVIGATION_HEADER_BG => "GRAY_5";
        public string NAVIGATION_HEADER_TXT => "WHITE_FF";
        public string NAVIGATION_SEPARATOR_LINE => "GRAY_5";
        public string TOAST_BG => "WHITE_FF";
        public string TOAST_HEADER_TXT => "GRAY_5";
        public string TOAST_TXT => "GRAY_8";
        public string TOAST_SEPARATOR => "GRAY_10";
        public string MINI_BETSLIP_BG => "WHITE_FF";
        public string MINI_BETSLIP_TXT => "BLACK";
        public string LIVE_ICON => "TRANSPARENT";
        public string MYBETS_BG => "GRAY_2";
        public string MYBETS_CELL_HEADER_SEPARATOR => "GRAY_6";
        public string MYBETS_BRIGHT_BG => "GRAY_3B";
        public string MYBETS_DARK_BG => "GRAY_3";
        public string MYBETS_CELL_PRIMARY_TXT => "WHITE_5";
        public string MYBETS_CELL_SECONDARY_TXT => "GRAY_9";
        public string MYBETS_FOOTER_SECONDARY_TXT => "GRAY_89";
        public string MYBETS_TAB_BG => "GRAY_3";
        public string NEW_OFFER_CARD_BACKGROUND => "GRAY_4";
        public string NEW_OFFER_CARD_PRIMARY_TEXT => "WHITE_FF";
        public string NEW_OFFER_CARD_SECONDARY_TEXT => "WHITE_FF";
        public string NAVIGATION_ARROW => "WHITE_E0";
        public string NAVIGATION_ITEM_ARROW => "WHITE_E0";
        public string MYBETS_SUCCESS_CASHOUT_BG => "GRAY_4";
        /// <summary>
        /// "GREEN_5" differs from CHEVRON's "GREEN_9", so the CTA background is outside the CHEVRON
        /// alias group.
        /// </summary>
        public string CTA_BUTTON_BACKGROUND => "GREEN_5";
        public string SECONDARY_BUTTON_TEXT => "WHITE_FF";
        public string SECONDARY_BUTTON_BACKGROUND => "GRAY_4";
        public string PROMO_CAROUSEL_ITEM_BG => "GRAY_4";
        public string HOME_PROMO_CAROUSEL_ITEM_BG => "GRAY_4";
        public string CURSOR_COLOR => "GREEN_9";
        public string PROMO_PAGE_TEXT => "WHITE_FF";
        public string ACTIVITY_INDICATOR => "WHITE_FF";
        public string REFRESH_ACTIVITY_INDICATOR => "WHITE_FF";
        public string POOL_SECONDARY_BG => "GRAY_5";
        public string POOL_BRACKET_ICON => "WHITE_ALPHA_40";
        /// <summary>
        /// "YELLOW_F6" is repeated as a literal across the bracket, tooltip and favourites members.
        /// Each occurrence must be changed on its own.
        /// </summary>
        public string POOL_BRACKET_CHAMP => "YELLOW_F6";
        public string POOL_BRACKET_TIE_BREAK => "YELLOW_F6";
        public string POOL_NOT_PICKABLE_ICON => "YELLOW_F6";
        public string POOL_BRACKET_SELECTED => "GRAY_ED";
        public string POOL_BRACKED_DESELECTED => "GRAY_3";
        public string POOL_BRACKET_REGION => "GRAY_5";
        public string POOL_SURVIVOR_ALREADY_PICKED => "GRAY_8";
        /// <summary>
        /// The FB values are independent literals, so no FB colour follows another property.
        /// </summary>
        public string FB_PRIMARY_BG => "GRAY_3";
        public string FB_SECONDARY_BG => "GRAY_4";
        public string FB_GREEN_BUTTON_BG => "GREEN_9";
        public string FB_PRIMARY_BG_OPPOSITE => "WHITE_FF";
        public string FB_HEADER_BG => "GRAY_3";
        public string FB_PRIMARY_TEXT => "WHITE_FF";
        public string FB_PRIMARY_TEXT_OPPOSITE => "GRAY_21";
        public string FB_SECONDARY_TEXT => "WHITE_ALPHA_60";
        public string FB_DISABLED_TEXT => "GRAY_4";
        public string FB_ODDS_TEXT => "GREEN_9";
        public string FB_ODDS_DISABLED_TEXT => "WHITE_ALPHA_60";
        public string FB_WON_TEXT => "GREEN_9";
        public string FB_LOST_TEXT => "RED_FB";
        public string FB_MONEY_TEXT => "GREEN_9";
        public string FB_PRIMARY_BUTTON_TEXT => "GRAY_21";
        public string FB_SECONDARY_BUTTON_TEXT => "WHITE_FF";
        public string FB_DISABLED_BUTTON_TEXT => "GRAY_21_ALPHA_40";
        public string FB_PRIMARY_BUTTON_BACKGROUND => "GREEN_9";
        public string FB_SECONDARY_BUTTON_BACKGROUND => "GRAY_21";
        public string FB_SECONDARY_BUTTON_BORDER => "WHITE_FF";
        public string FB_DISABLED_BUTTON_BACKGROUND => "GRAY_F1";
        public string FB_TOOLTIP_BACKGROUND => "YELLOW_F6";
        public string FB_FOOTBALL_DISTANCE_COVERED => "GREEN_9";
        public string FB_FOOTBALL_DISTANCE_NEEDED => "WHITE_ALPHA_40";
        public string FB_FOOTBALL_RED_ZONE => "RED_1";
        public string FB_BASEBALL_ON_BASE => "GREEN_9";
        public string FB_BASEBALL_NOT_ON_BASE => "WHITE_ALPHA_50";
        public string FB_FAVORITES_SELECTED_BACKGROUND => "YELLOW_F6";
        public string FB_FAVORITES_DESELECTED_BACKGROUND => "WHITE_ALPHA_60";
        public string FB_DIVIDER_AND_OUTLINE => "WHITE_ALPHA_10";
        public string FB_CATEGORY_DESELECTED_BG => "GRAY_3";
        #endregion

        #region Account Pages
        public string ACCOUNT_PAGES_BG => "GRAY_4";
        public string ACCOUNT_PAGES_PRIMARY_TEXT => "WHITE_FF";
        /// <summary>
        /// A hex literal, while the other two account-page values are keys.
        /// </summary>
        public string ACCOUNT_PAGES_SECONDARY_TEXT => "#E0E0E0";
        #endregion

        #region ColorScheme Aliases
        /// <summary>
        /// Each of the three aliases returns CHEVRON, so all of them resolve to "GREEN_9". Changing
        /// CHEVRON recolours them together, whereas LightModeTheme gives them their own values.
        /// </summary>
        public string NAVIGATION_CELL_BUTTON => CHEVRON;
        public string PROMO_ACCENT => CHEVRON;
        public string PROMO_ACCENT_ON_DARK => CHEVRON;
        #endregion

        /// <summary>
        /// The single shared instance, built once at type initialisation.
        /// </summary>
        public static IColorTheme Instance = new OldColorMode();

        /// <summary>
        /// Declared after Instance but ordinary instance getters like the rest. SEARCH_BAR_BG
        /// repeats the "GRAY_2" literal used by TOP_BAR rather than referring to it.
        /// </summary>
        public string SEARCH_BAR_BG => "GRAY_2";
        public string CTA_BUTTON_TEXT => "WHITE_FF";
        public string DEFAULT_SELECTED_TAB_ACCENT => "GREEN_9";
    }
}
