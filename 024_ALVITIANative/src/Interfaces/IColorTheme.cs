/*
 * Supplies a theme's colors as string properties, grouped into regions by screen or component:
 * launcher, category items, activity indicators, account pages, bet buttons and components, tabs,
 * navigation, toasts, rewards, mini betslip, my bets, promos, search, pools, bet cards, CTA
 * buttons and the freebet screen. Every member is get-only, so callers can read a theme through
 * this interface but not change it. The values are strings, not Xamarin.Forms colors, so code that
 * applies them has to convert them.
 */
namespace ALVITIA.Native.Interfaces
{
    public interface IColorTheme
    {
		/// <summary>
		/// The one themed primary color, declared ahead of the regions and outside them.
		/// </summary>
		string THEMED_PRIMARY_COLOR { get; }

        #region Launcher Page
        string LAUNCH_LOGIN_OUTLINE { get; }

        #endregion

        #region Category Item
        /// <summary>
        /// Category item colors for the selected box and selected view, plus the casino section
        /// header.
        /// </summary>
        string CATEGORY_ITEM_SELECTED_BOX { get; }
        string CATEGORY_ITEM_SELECTED_VIEW { get; }
        string CASINO_SECTION_HEADER_COLOR { get; }
        #endregion

        #region Activity Indicator
        /// <summary>
        /// Two spinner colors: the plain activity indicator and the one used for refresh.
        /// </summary>
        string ACTIVITY_INDICATOR { get; }
        string REFRESH_ACTIVITY_INDICATOR { get; }
        #endregion

        #region Account Pages
        string ACCOUNT_PAGES_BG { get; }
        string ACCOUNT_PAGES_PRIMARY_TEXT { get; }
        string ACCOUNT_PAGES_SECONDARY_TEXT { get; }
        string PLACEHOLDER_TXT { get; }
        string ACCOUNT_BALANCE_TEXT { get; }

        /// <summary>
        /// Generic dynamic, primary, secondary and error text and background colors; they sit in
        /// the account pages region but carry no account prefix.
        /// </summary>
        string DYNAMIC_BG { get; }
        string DYNAMIC_TXT { get; }
        string PRIMARY_TXT { get; }
        string SECONDARY_TXT { get; }
        string ERROR_TXT { get; }
        string PRIMARY_BG { get; }

        /// <summary>
        /// Picker text, list background and no-offers text colors, followed by the two account page
        /// header colors.
        /// </summary>
        string DYNAMIC_PICKER_TXT { get; }
        string DYNAMIC_LIST_BG { get; }
        string NO_OFFERS_TXT { get; }
        string ACCOUNT_PAGE_HEADER { get;  }
        string ACCOUNT_PAGE_LOWER_HEADER { get;  }
        #endregion

        #region Bet Buttons
        /// <summary>
        /// Bet button colors for the normal, selected and suspended states, plus odds text and an
        /// odds change background.
        /// </summary>
        string BET_BUTTON_SELECTED { get; }
        string BET_BUTTON_ODDS_TXT { get; }
        string BET_BUTTON_SELECTED_TXT { get; }
        string BET_BUTTON_BG { get; }
        string BET_BUTTON_TXT { get; }
        string BET_BUTTON_SUSPENDED_TXT { get; }
        string BET_BUTTON_SUSPENDED_BG { get; }
        string BET_BUTTON_ODDS_CHANGE_BG { get;  }

        #endregion

        #region Bet Components
        /// <summary>
        /// Bet component colors in three groups: list rows with underline and separator, event
        /// text, and group headers with separator and divider.
        /// </summary>
        string BET_COMPONENT_LIST_BG { get; }
        string BET_COMPONENT_LIST_PRIMARY_TXT { get; }
        string BET_COMPONENT_LIST_SECONDARY_TXT { get; }
        string BET_COMPONENT_LIST_UNDERLINE { get; }
        string BET_COMPONENT_LIST_SEPARATOR { get; }

        string BET_COMPONENT_EVENT_PRIMARY_TXT { get; }
        string BET_COMPONENT_EVENT_SECONDARY_TXT { get; }

        string BET_COMPONENT_GROUP_HEADER_BG { get; }
        string BET_COMPONENT_GROUP_HEADER_SEPARATOR { get; }
        string BET_COMPONENT_GROUP_HEADER_DIVIDER { get; }

        #endregion

        #region Tabs
        /// <summary>
        /// Tab, top bar and bottom bar colors; the region also holds cursor, event accent, offer
        /// label, selected tab text, chevron, highlighted score and tab triangle colors.
        /// </summary>
        string PRIMARY_TABS { get; }
        string SECONDARY_TABS { get; }
        string BOTTOM_BAR { get; }
        string BOTTOM_BAR_ICONS { get; }
        string TOP_BAR { get; }
        string TOP_BAR_TXT { get; }
        string TOP_BAR_RIGHT_BALANCE_TXT { get; }
        string DEFAULT_SELECTED_TAB_ACCENT { get; }
        string CURSOR_COLOR { get; }
        string EVENT_ACCENT { get; }
        string OFFER_LABEL { get; }
        string TAB_SELECTED_TXT { get; }

        string DARK_TABS { get; }
        string CHEVRON { get; }

        string BET_COMPONENT_HIGHLIGHTED_SCORE { get; }
        string TAB_TRIANGLE { get; }

        #endregion

        #region Navigation Pages
        /// <summary>
        /// Navigation page colors for items, cell text and buttons, header background and text, and
        /// the separator line.
        /// </summary>
        string NAVIGATION_ITEM { get; }
        string NAVIGATION_CELL_TXT { get; }
        string NAVIGATION_HEADER_BG { get; }
        string NAVIGATION_HEADER_TXT { get; }
        string NAVIGATION_SEPARATOR_LINE { get; }
        string NAVIGATION_CELL_BUTTON { get; }
        #endregion

        #region Toasts
        /// <summary>
        /// Toast background, header text, separator and body text colors.
        /// </summary>
        string TOAST_BG { get; }
        string TOAST_HEADER_TXT { get; }
        string TOAST_SEPARATOR { get; }
        string TOAST_TXT { get; }
        #endregion

        #region Rewards Page
        /// <summary>
        /// Rewards page colors, including mission items and the banner overlay.
        /// </summary>
        string REWARDS_LIST_GROUP_HEADER { get; }
        string REWARDS_LIST_BG { get; }
        string MISSIONS_ITEM_BG { get; }
        string REWARDS_BANNER_OVERLAY { get; }
        #endregion

        #region Mini Betslip
        /// <summary>
        /// Mini betslip background and text, plus the live icon color declared with them.
        /// </summary>
        string MINI_BETSLIP_BG { get; }
        string MINI_BETSLIP_TXT { get; }
        string LIVE_ICON { get; }
        #endregion

        #region MyBets Page
        /// <summary>
        /// My bets colors: background with bright and dark variants, cell text and header
        /// separator, footer text and tab background.
        /// </summary>
        string MYBETS_BG { get; }
        string MYBETS_CELL_HEADER_SEPARATOR { get; }
        string MYBETS_BRIGHT_BG { get; }
        string MYBETS_DARK_BG { get; }
        string MYBETS_CELL_PRIMARY_TXT { get; }
        string MYBETS_CELL_SECONDARY_TXT { get; }
        string MYBETS_FOOTER_SECONDARY_TXT { get; }
        string MYBETS_TAB_BG { get; }
        #endregion

        #region Promo Carousel
        /// <summary>
        /// Promo carousel item backgrounds, with a separate one for home, and promo accents for
        /// default and dark backdrops.
        /// </summary>
        string PROMO_CAROUSEL_ITEM_BG { get; }
        string HOME_PROMO_CAROUSEL_ITEM_BG { get; }
        string PROMO_ACCENT { get; }
        string PROMO_ACCENT_ON_DARK { get; }
        #endregion

        #region Search Bar
        string SEARCH_BAR_BG { get; }
        #endregion

        #region Pools

        /// <summary>
        /// Pool colors for the secondary background, bracket icon, champion, tie break and region,
        /// selected and deselected picks, and entries that are not pickable or already picked.
        /// </summary>
        string POOL_SECONDARY_BG { get; }
        string POOL_BRACKET_ICON { get; }
        string POOL_BRACKET_CHAMP { get; }
        string POOL_BRACKET_TIE_BREAK { get; }
        string POOL_NOT_PICKABLE_ICON { get; }

        string POOL_BRACKET_SELECTED { get; }
        string POOL_BRACKED_DESELECTED { get; }
        string POOL_BRACKET_REGION { get; }
        string POOL_SURVIVOR_ALREADY_PICKED { get; }
        #endregion

        #region Bet Card
        /// <summary>
        /// New offer card text in two levels, plus the card background.
        /// </summary>
        string NEW_OFFER_CARD_PRIMARY_TEXT { get; }
        string NEW_OFFER_CARD_SECONDARY_TEXT { get; }
        string NEW_OFFER_CARD_BACKGROUND { get; }
        #endregion

        #region Navigation Icons
        /// <summary>
        /// Navigation arrow color; NAVIGATION_ITEM_ARROW sits in its own region below for item
        /// rows.
        /// </summary>
        string NAVIGATION_ARROW { get; }
        #endregion

        #region Navigation Item Icons
        string NAVIGATION_ITEM_ARROW { get; }
        #endregion

        #region MyBets Success Cashout Label
        string MYBETS_SUCCESS_CASHOUT_BG { get; }
        #endregion

        #region CTA Buttons
        /// <summary>
        /// Call-to-action button background and text in default and on-dark forms, plus secondary
        /// button background and text.
        /// </summary>
        string CTA_BUTTON_BACKGROUND { get; }
        string CTA_ON_DARK_BUTTON_BACKGROUND { get; }
        string CTA_ON_DARK_BUTTON_TEXT { get; }
        string CTA_BUTTON_TEXT { get; }
        string SECONDARY_BUTTON_BACKGROUND { get; }
        string SECONDARY_BUTTON_TEXT { get; }

        #endregion

        #region Promo Page
        string PROMO_PAGE_TEXT { get; }
        #endregion

        #region Freebet Screen

        /// <summary>
        /// Freebet screen backgrounds; each _OPPOSITE member pairs with the member of the same base
        /// name.
        /// </summary>
        string FB_PRIMARY_BG { get; }
        string FB_PRIMARY_BG_OPPOSITE { get; }
        string FB_SECONDARY_BG { get; }
        string FB_HEADER_BG { get; }
        /// <summary>
        /// Freebet text colors by role: primary, secondary, disabled, odds (normal and disabled),
        /// won, lost and money.
        /// </summary>
        string FB_PRIMARY_TEXT { get; }
        string FB_PRIMARY_TEXT_OPPOSITE { get; }
        string FB_SECONDARY_TEXT { get; }
        string FB_DISABLED_TEXT { get; }
        string FB_ODDS_TEXT { get; }
        string FB_ODDS_DISABLED_TEXT { get; }
        string FB_WON_TEXT { get; }
        string FB_LOST_TEXT { get; }
        string FB_MONEY_TEXT { get; }

        /// <summary>
        /// Freebet button text and background for primary, secondary and disabled buttons, a
        /// secondary border, and the tooltip background.
        /// </summary>
        string FB_PRIMARY_BUTTON_TEXT { get; }
        string FB_SECONDARY_BUTTON_TEXT { get; }
        string FB_DISABLED_BUTTON_TEXT { get; }
        string FB_PRIMARY_BUTTON_BACKGROUND { get; }
        string FB_SECONDARY_BUTTON_BACKGROUND { get; }
        string FB_SECONDARY_BUTTON_BORDER { get; }
        string FB_DISABLED_BUTTON_BACKGROUND { get; }
        string FB_TOOLTIP_BACKGROUND { get; }

        /// <summary>
        /// Sport-specific freebet colors: football distance covered, distance needed and red zone;
        /// baseball on base and not on base.
        /// </summary>
        string FB_FOOTBALL_DISTANCE_COVERED { get; }
        string FB_FOOTBALL_DISTANCE_NEEDED { get; }
        string FB_FOOTBALL_RED_ZONE { get; }

        string FB_BASEBALL_ON_BASE { get; }
        string FB_BASEBALL_NOT_ON_BASE { get; }

        /// <summary>
        /// Favorites selected and deselected backgrounds, divider and outline, deselected category
        /// background and green button background.
        /// </summary>
        string FB_FAVORITES_SELECTED_BACKGROUND { get; }
        string FB_FAVORITES_DESELECTED_BACKGROUND { get; }
        string FB_DIVIDER_AND_OUTLINE { get; }
        string FB_CATEGORY_DESELECTED_BG { get; }
        string FB_GREEN_BUTTON_BG { get; }
        #endregion
    }
}
