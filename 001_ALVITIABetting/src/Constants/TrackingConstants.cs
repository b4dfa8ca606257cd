/*
 * Name strings for analytics events and their property keys, grouped loosely by feature: same-game
 * parlays, pre-packs, bet slip updates, progressive parlays and category selection. The string
 * value, not the field name, is what a caller passes. Watch the mixed casing of values such as
 * "isLive" against "IsSgpEligible" before changing any of them. Some are const and others static
 * readonly. A const value is copied into every compiled caller, so changing it needs each using
 * assembly rebuilt, while static readonly values are read at run time.
 */
using System;

namespace ALVITIA.Betting.Constants
{
    public class TrackingConstants
    {
        /// <summary>
        /// These property keys sit before the events section and flag event info availability,
        /// dynamic odds and in-house SGP.
        /// </summary>
        public const string EVENT_INFO_UNAVAILABLE = "EventInfoUnavailable";
        public const string ARE_DYNAMIC_ODDS_ENABLED = "AreDynamicOddsEnabled";
        public const string IS_IN_HOUSE_SGP = "IsInHouseSGP";
        //events
        public const string SGP_TRACKS = "SgpTracks";
        /// <summary>
        /// The field SGP_SMART_BETSLIP carries the value "SGPCalculation", so search recorded data
        /// by the value, not the field name.
        /// </summary>
        public const string SGP_SMART_BETSLIP = "SGPCalculation";
        public const string SGP_ERROR = "SGPError";
        public const string REPLACE_SGP = "ReplaceSgp";

        //properties
        public const string TYPE = "Type";
        public const string ACTION = "Action";
        public const string SPORT_EVENT_ID = "SportEventId";
        public const string IS_SGP_ELIGIBLE = "IsSgpEligible";
        public const string SELECTION_COUNT = "SelectionCount";
        public const string SELECTION_IDS = "SelectionIds";
        public const string OLD_SELECTION_IDS = "OldSelectionIds";
        public const string EVENT_ID = "EventId";
        public const string SELECTIONS_REPLACEMENT_TRIGGERED = "SelectionsReplacementTriggered";
        public const string SELECTIONS_REPLACEMENT_FOR = "SelectionsReplacementFor";
        /// <summary>
        /// "isLive" and "isLiveBet" are separate keys, both lowercase-first, unlike most
        /// neighbours.
        /// </summary>
        public const string IS_LIVE = "isLive";
        public const string IS_LIVE_BET = "isLiveBet";
        /// <summary>
        /// The bonus keys are static readonly, unlike the const keys around them.
        /// </summary>
        public static readonly string BONUS_ID = "BonusId";
        public static readonly string BONUS_TYPE = "BonusType";
        public const string BETSLIP_PUSHER_UPDATE = "BetSlipPusherUpdate";
        public const string CONTAINS_LIVE_PREPACKS = "ContainsLivePrePacks";
        public const string CONTAINS_PRELIVE_PREPACKS = "ContainsPreLivePrePacks";
        public const string EVENT_GROUP_ID = "EventGroupId";
        public const string STATUS_CODE = "StatusCode";
        public const string PREPACKS_ERRORFLOW = "PrePacksErrorFlow";
        public const string DESCRIPTION = "Description";
        /// <summary>
        /// The value is all lowercase, "splitbetid", unlike the Pascal-case keys beside it.
        /// </summary>
        public static readonly string SPLIT_BET_ID = "splitbetid";
        public static readonly string ODDS = "Odds";
        public static readonly string BET_TYPE = "BetType";
        public static readonly string SPORT_TYPE = "SportType";
        public static readonly string WAGER = "Wager";
        public const string PAGE = "Page";
        public const string EVENT_NAME = "EventName";
        public const string SGP_FILTER_TAG = "SameGameParlayFilterTag";
        public const string LEAGUE_PAGE = "LeaguePage";

        /// <summary>
        /// The outcome keys and ATTEMPT_TYPE use camelCase values, while SOURCE_OF_SELECTIONS
        /// between them is Pascal case.
        /// </summary>
        public const string OUTCOME_ID = "outcomeId";
        public const string OUTCOME_IDS = "outcomeIds";
        public const string OUTCOME_COUNT = "outcomeCount";
        public const string SOURCE_OF_SELECTIONS = "SourceOfSelections";
        public const string ATTEMPT_TYPE = "attemptType";

        /// <summary>
        /// Keys used alongside a progressive parlay calculation error: API status code and request
        /// URI.
        /// </summary>
        public static readonly string PROGRESSIVE_PARLAY_CALCULATION_ERROR = "ProgressiveParlayCalculationError";
        public static readonly string API_STATUS_CODE = "ApiStatusCode";
        public static readonly string TRACE_ID = "Wager";
        public static readonly string REQUEST_URI = "RequestUri";

        /// <summary>
        /// Progressive parlay toast and pay table names mix Pascal-case values, such as
        /// ProgressiveParlayToast, with camelCase ones, such as toastReason.
        /// </summary>
        public const string PROGRESSIVE_PARLAY_PAY_TABLE_DETAILS = "payTableDetails";
        public const string IS_PROGRESSIVE_PARLAY = "isProgressiveParlay";
        public const string TOAST_REASON = "toastReason";
        public const string PROGRESSIVE_PARLAY_TOAST = "ProgressiveParlayToast";
        public const string TAP = "Tap";
        public const string PROGRESSIVE_PARLAY_ADD_PICKS_BUTTON_PRESSED = "ProgressiveParlayAddPicksButtonPressed";
        public const string VIEW_PAY_TABLE = "ViewPayTable";
        public const string PROGRESSIVE_PARLAY = "progressiveParlay";
        public const string PROGRESSIVE_PARLAY_PAY_TABLE = "ProgressiveParlayPayTable";
        public const string BETSLIP = "BetSlip";
        public const string ORIGIN = "origin";
        public const string ERROR_RETRIEVING_VALUE = "errorRetrievingValue";
        
        /// <summary>
        /// Only the field names here use underscores and mixed case; every value is plain Pascal
        /// case.
        /// </summary>
        public const string Category_Name = "CategoryName";
        public const string Subcategory_Name = "SubcategoryName";
        public const string Selected = "Selected";
        public const string Deselected = "Deselected";
        public const string League_ID = "LeagueID";
        public const string Component = "Component";
        public const string Progressive_Parlay_Builder = "ProgressiveParlayBuilder";
    }
}
