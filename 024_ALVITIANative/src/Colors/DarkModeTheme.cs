/*
 * Supplies a dark palette as colour strings through IColorTheme, one read-only property per UI
 * role. Most properties return a private constant directly; a group compares an upper-cased brand
 * name with "GALVEREL", one picks by runtime platform, and REWARDS_LIST_BG forwards to
 * DYNAMIC_LIST_BG. The brand name and platform are read once per instance by field initializers.
 * The shared Instance is built by a static initializer, so later changes to either source are not
 * seen by it.
 */
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Utilities;

using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace ALVITIA.Native.Colors {
	public class DarkModeTheme: IColorTheme {
		/// <summary>
		/// Eight-digit values put the two digits named in the constant's suffix ahead of the six
		/// colour digits; six-digit values carry no such prefix.
		/// </summary>
		private const string Black_Alpha_66 = "#66212121";
		private const string Black = "#000000";
		private const string Light_Black = "#121212";
		private const string Darkest_Gray = "#242424";
		private const string Darkerer_Gray = "#323232";
		private const string Darker_Gray = "#424242";
		private const string Dark_Gray = "#4D4D4D";
		private const string Gray = "#6F6F6F";
		private const string Light_Gray = "#818181";
		private const string Lighter_Gray = "#ABABAB";
		private const string Lighterer_Gray = "#C5C5C5";
		private const string Lightest_Gray = "#E0E0E0";
		private const string OffGray = "#EDEEF0";
		private const string White_Alpha_1A = "#1AFFFFFF";
		private const string White_Alpha_66 = "#66FFFFFF";
		private const string White_Alpha_82 = "#82FFFFFF";
		private const string White_Alpha_99 = "#99FFFFFF";
		private const string OffWhite = "#F1F1F1";
		private const string White = "#FFFFFF";
		private const string Dark_Red = "#D22114";
		private const string Red = "#F44336";
		private const string Orange = "#FFA400";
		private const string Green = "#53D337";
		private const string Grey850 = "A_GREY_850";
		private const string GalverelGold = "#F6B700";
		private const string Grey6 = "#626262";
		private const string Grey8 = "#828282";
		private const string LoginButtonColor = "#53D337";
		/// <summary>
		/// This block of backgrounds and bars all resolves to Light_Black except NAVIGATION_ITEM,
		/// which returns Darkest_Gray.
		/// </summary>
		public string DYNAMIC_BG { get => Light_Black; }
		public string PRIMARY_BG { get => Light_Black; }
		public string REWARDS_LIST_GROUP_HEADER { get => Light_Black; }
		public string REWARDS_BANNER_OVERLAY { get => Light_Black; }
		public string MISSIONS_ITEM_BG { get => Light_Black; }
		public string PRIMARY_TABS { get => Light_Black; }
		public string SECONDARY_TABS { get => Light_Black; }
		public string BOTTOM_BAR { get => Light_Black; }
		public string DARK_TABS { get => Light_Black; }
		public string NAVIGATION_ITEM { get => Darkest_Gray; }
		public string ACCOUNT_PAGE_HEADER { get => Light_Black; }
		public string TOP_BAR { get => Light_Black; }
		public string SEARCH_BAR_BG { get => Light_Black; }
		/// <summary>
		/// Brand_String is upper-cased, so this match ignores the case of the configured name.
		/// Every brand other than GALVEREL takes the second value.
		/// </summary>
		public string THEMED_PRIMARY_COLOR { get => Brand_String == "GALVEREL" ? GalverelGold : Green; }
		/// <summary>
		/// For GALVEREL this returns White rather than gold; ACCOUNT_BALANCE_TEXT and
		/// TOP_BAR_RIGHT_BALANCE_TXT use the same White-or-Green pairing, but each is a separate
		/// property and must be edited on its own.
		/// </summary>
		public string LAUNCH_LOGIN_OUTLINE { get => Brand_String == "GALVEREL" ? White : Green; }
		/// <summary>
		/// Unlike the other brand switches, the non-GALVEREL fallback here is Grey6 rather than
		/// Green or White.
		/// </summary>
		public string CATEGORY_ITEM_SELECTED_BOX { get => Brand_String == "GALVEREL" ? GalverelGold : Grey6; }
		/// <summary>
		/// This and CASINO_SECTION_HEADER_COLOR fall back to White, unlike the selected box above,
		/// which falls back to Grey6.
		/// </summary>
		public string CATEGORY_ITEM_SELECTED_VIEW { get => Brand_String == "GALVEREL" ? GalverelGold : White; }
		public string CASINO_SECTION_HEADER_COLOR { get => Brand_String == "GALVEREL" ? GalverelGold : White; }
		public string ACCOUNT_BALANCE_TEXT { get => Brand_String == "GALVEREL" ? White : Green; }
		public string BOTTOM_BAR_ICONS { get => Brand_String == "GALVEREL" ? GalverelGold : Green; }
		/// <summary>
		/// The background switches by brand, while CTA_ON_DARK_BUTTON_TEXT stays Light_Black, so
		/// the same text colour is drawn on either the gold or the green button.
		/// </summary>
		public string CTA_ON_DARK_BUTTON_BACKGROUND { get => Brand_String == "GALVEREL" ? GalverelGold : Green; }
		public string TOP_BAR_RIGHT_BALANCE_TXT { get => Brand_String == "GALVEREL" ? White : Green; }
		public string PRIMARY_TXT { get => White; }
		public string SECONDARY_TXT { get => Lightest_Gray; }
		public string ERROR_TXT { get => Red; }

		/// <summary>
		/// Captured from Device.RuntimePlatform when the instance is built and compared by
		/// REFRESH_ACTIVITY_INDICATOR.
		/// </summary>
		private string platform = Device.RuntimePlatform;
		public string ACCOUNT_PAGES_BG { get => Light_Black; }
		public string ACCOUNT_PAGES_PRIMARY_TEXT { get => White; }
		public string ACCOUNT_PAGES_SECONDARY_TEXT { get => Lightest_Gray; }
		public string PLACEHOLDER_TXT { get => Light_Gray; }
		public string DYNAMIC_TXT { get => Lighterer_Gray; }
		public string DYNAMIC_PICKER_TXT { get => White; }
		public string DYNAMIC_LIST_BG { get => Light_Black; }
		/// <summary>
		/// Forwards to DYNAMIC_LIST_BG, so changing that property also changes this one.
		/// </summary>
		public string REWARDS_LIST_BG { get => DYNAMIC_LIST_BG; }
		public string ACCOUNT_PAGE_LOWER_HEADER { get => Light_Black; }

		public string NO_OFFERS_TXT { get => Lightest_Gray; }
		public string BET_BUTTON_SELECTED { get => White; }
		public string BET_BUTTON_SELECTED_TXT { get => Light_Black; }
		public string BET_BUTTON_ODDS_TXT { get => Green; }
		public string BET_BUTTON_BG { get => Darkest_Gray; }
		public string BET_BUTTON_TXT { get => White; }
		/// <summary>
		/// Suspended buttons pair Dark_Gray text with a Darkerer_Gray background instead of the
		/// normal White on Darkest_Gray.
		/// </summary>
		public string BET_BUTTON_SUSPENDED_TXT { get => Dark_Gray; }
		public string BET_BUTTON_SUSPENDED_BG { get => Darkerer_Gray; }
		public string BET_BUTTON_ODDS_CHANGE_BG { get => Light_Gray; }
		public string BET_COMPONENT_LIST_BG { get => Light_Black; } 
		public string BET_COMPONENT_LIST_PRIMARY_TXT { get => White; }
		public string BET_COMPONENT_LIST_SECONDARY_TXT { get => Lighter_Gray; }
		public string BET_COMPONENT_LIST_UNDERLINE { get => Light_Black; }
		public string BET_COMPONENT_LIST_SEPARATOR { get => Darkest_Gray; }
		public string BET_COMPONENT_EVENT_PRIMARY_TXT { get => White; }
		public string BET_COMPONENT_EVENT_SECONDARY_TXT { get => Lighter_Gray; }
		public string BET_COMPONENT_GROUP_HEADER_BG { get => Light_Black; }
		public string BET_COMPONENT_GROUP_HEADER_SEPARATOR { get => Darkest_Gray; }
		public string BET_COMPONENT_GROUP_HEADER_DIVIDER { get => Darkest_Gray; }
		public string TOP_BAR_TXT { get => White; }
		public string CTA_ON_DARK_BUTTON_TEXT { get => Light_Black; }
		public string EVENT_ACCENT { get => Orange; }
		public string OFFER_LABEL { get => Orange; }
		public string TAB_SELECTED_TXT { get => White; }
		public string CHEVRON { get => Lighter_Gray; }
		public string BET_COMPONENT_HIGHLIGHTED_SCORE { get => Orange; }
		public string TAB_TRIANGLE { get => Darkest_Gray; }
		public string NAVIGATION_CELL_TXT { get => White; }
		public string NAVIGATION_HEADER_BG { get => Darkest_Gray; }
		public string NAVIGATION_HEADER_TXT { get => White; }
		public string NAVIGATION_SEPARATOR_LINE { get => Darkest_Gray; }
		public string NAVIGATION_CELL_BUTTON { get => Green; }
		/// <summary>
		/// Toast and mini bet slip surfaces are White inside this dark palette, so their text
		/// values are the dark constants Light_Black and Dark_Gray.
		/// </summary>
		public string TOAST_BG { get => White; }
		public string TOAST_HEADER_TXT { get => Light_Black; }
		public string TOAST_TXT { get => Dark_Gray; }
		public string TOAST_SEPARATOR { get => OffWhite; }
		public string MINI_BETSLIP_BG { get => White; }
		public string MINI_BETSLIP_TXT { get => Light_Black; }
		public string LIVE_ICON { get => White; }
		public string MYBETS_BG { get => Light_Black; }
		public string MYBETS_CELL_HEADER_SEPARATOR { get => Darkerer_Gray; }
		public string MYBETS_BRIGHT_BG { get => Darkest_Gray; }
		public string MYBETS_DARK_BG { get => Grey850; }
		public string MYBETS_CELL_PRIMARY_TXT { get => White; }
		public string MYBETS_CELL_SECONDARY_TXT { get => Lighter_Gray; }
		public string MYBETS_FOOTER_SECONDARY_TXT { get => Lighter_Gray; }
		public string MYBETS_TAB_BG { get => Light_Black; }
		public string NEW_OFFER_CARD_BACKGROUND { get => Darkerer_Gray; }
		public string NEW_OFFER_CARD_PRIMARY_TEXT { get => White; }
		public string NEW_OFFER_CARD_SECONDARY_TEXT { get => White; }
		public string NAVIGATION_ARROW { get => Lighter_Gray; }
		public string NAVIGATION_ITEM_ARROW { get => Gray; }
		public string MYBETS_SUCCESS_CASHOUT_BG { get => Darker_Gray; }
		public string CTA_BUTTON_BACKGROUND { get => Green; }
		public string CTA_BUTTON_TEXT { get => Light_Black; }
		public string SECONDARY_BUTTON_BACKGROUND { get => Dark_Gray; }
		public string SECONDARY_BUTTON_TEXT { get => White; }
		public string PROMO_CAROUSEL_ITEM_BG { get => Light_Black; }
		public string HOME_PROMO_CAROUSEL_ITEM_BG { get => Light_Black; }
		/// <summary>
		/// These expression-bodied properties behave the same as the get =&gt; form used elsewhere;
		/// each read returns the constant.
		/// </summary>
		public string PROMO_ACCENT => Green;
		public string PROMO_ACCENT_ON_DARK => Green;
		public string DEFAULT_SELECTED_TAB_ACCENT => Green;
		public string CURSOR_COLOR { get => Green; }
		public string PROMO_PAGE_TEXT { get => White; }
		public string ACTIVITY_INDICATOR { get => White_Alpha_99; }
		/// <summary>
		/// The match is an exact, case-sensitive string comparison: "iOS" gives White, and any
		/// other platform value, including an empty one, gives Gray.
		/// </summary>
		public string REFRESH_ACTIVITY_INDICATOR => platform == "iOS" ? White : Gray;
		public string POOL_SECONDARY_BG { get => Light_Black; }
		public string POOL_BRACKET_ICON { get => White_Alpha_66; }
		public string POOL_BRACKET_CHAMP { get => Orange; }
		public string POOL_BRACKET_TIE_BREAK { get => Orange; }
		public string POOL_NOT_PICKABLE_ICON { get => Orange; }
		public string POOL_BRACKET_SELECTED { get => OffGray; }
		public string POOL_BRACKED_DESELECTED { get => Darkest_Gray; }
		public string POOL_BRACKET_REGION { get => Light_Black; }
		public string POOL_SURVIVOR_ALREADY_PICKED { get => Gray; }
		public string FB_PRIMARY_BG { get => Light_Black; }
		public string FB_SECONDARY_BG { get => Light_Black; }
		public string FB_GREEN_BUTTON_BG { get => Green; }
		/// <summary>
		/// The OPPOSITE pair inverts FB_PRIMARY_BG and FB_PRIMARY_TEXT: a White background with
		/// Light_Black text.
		/// </summary>
		public string FB_PRIMARY_BG_OPPOSITE { get => White; }
		public string FB_HEADER_BG { get => Black; }
		public string FB_PRIMARY_TEXT { get => White; }
		public string FB_PRIMARY_TEXT_OPPOSITE { get => Light_Black; }
		public string FB_SECONDARY_TEXT { get => White_Alpha_99; }
		public string FB_DISABLED_TEXT { get => Darker_Gray; }
		public string FB_ODDS_TEXT { get => Green; }
		public string FB_ODDS_DISABLED_TEXT { get => White_Alpha_99; }
		public string FB_WON_TEXT { get => Green; }
		public string FB_LOST_TEXT { get => Red; }
		public string FB_MONEY_TEXT { get => Green; }
		public string FB_PRIMARY_BUTTON_TEXT { get => Light_Black; }
		public string FB_SECONDARY_BUTTON_TEXT { get => White; }
		/// <summary>
		/// Pairs with FB_DISABLED_BUTTON_BACKGROUND, drawing the translucent Black_Alpha_66 over
		/// OffWhite.
		/// </summary>
		public string FB_DISABLED_BUTTON_TEXT { get => Black_Alpha_66; }
		public string FB_PRIMARY_BUTTON_BACKGROUND { get => Green; }
		public string FB_SECONDARY_BUTTON_BACKGROUND { get => Darkest_Gray; }
		public string FB_SECONDARY_BUTTON_BORDER { get => White; }
		public string FB_DISABLED_BUTTON_BACKGROUND { get => OffWhite; }
		public string FB_TOOLTIP_BACKGROUND { get => Orange; }
		public string FB_FOOTBALL_DISTANCE_COVERED { get => Green; }
		public string FB_FOOTBALL_DISTANCE_NEEDED { get => White_Alpha_66; }
		public string FB_FOOTBALL_RED_ZONE { get => Dark_Red; }
		public string FB_BASEBALL_ON_BASE { get => Green; }
		public string FB_BASEBALL_NOT_ON_BASE { get => White_Alpha_82; }
		public string FB_FAVORITES_SELECTED_BACKGROUND { get => Orange; }
		public string FB_FAVORITES_DESELECTED_BACKGROUND { get => White_Alpha_99; }
		public string FB_DIVIDER_AND_OUTLINE { get => White_Alpha_1A; }
		public string FB_CATEGORY_DESELECTED_BG { get => Darkerer_Gray; }

		/// <summary>
		/// All state comes from field initializers, which run before this empty body even though
		/// Brand_String is declared after it.
		/// </summary>
		public DarkModeTheme() {}

		/// <summary>
		/// Read and upper-cased once per instance, so each brand switch compares against this
		/// stored value on every read. ToUpper is culture-sensitive. A null BrandName throws here,
		/// and through Instance that failure surfaces as a TypeInitializationException.
		/// </summary>
		private string Brand_String = BrandConfigUtility.BrandConfig.BrandName.ToUpper ();
		/// <summary>
		/// Shared instance created by the static initializer. The public constructor can still make
		/// further instances, and each one reads the brand name and platform afresh.
		/// </summary>
		public static IColorTheme Instance = new DarkModeTheme();
	}
}
