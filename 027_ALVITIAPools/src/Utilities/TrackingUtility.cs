using System.Collections.Generic;

namespace ALVITIA.Pools.Utilities
{
    /// <summary>
    /// Builds the property dictionaries that the pools screens hand to the tracker with an event
    /// name ("pools", "pools_onboarding"). Keys are snake case; a value the caller leaves null is
    /// left out, so an event carries only what its screen knows.
    /// </summary>
    public static class TrackingUtility
    {
        public static Dictionary<string, object> CreateTrackParameters(string interactionType, string interactableName = null, string pageKey = null, string pageName = null, string rssProvider = null, string subPage = null)
        {
            var parameters = new Dictionary<string, object>();
            Add(parameters, "interaction_type", interactionType);
            Add(parameters, "interactable_name", interactableName);
            Add(parameters, "page_key", pageKey);
            Add(parameters, "page_name", pageName);
            Add(parameters, "rss_provider", rssProvider);
            Add(parameters, "sub_page", subPage);
            return parameters;
        }

        /// <summary>
        /// slide is the 1-based onboarding slide; 0 (no slide showing) is left out.
        /// </summary>
        public static Dictionary<string, object> CreateOnboardingSlideEventParameters(string action, int slide = 0)
        {
            var parameters = CreateTrackParameters(action, "pools_onboarding");
            if (slide > 0)
            {
                parameters["slide"] = slide;
            }

            return parameters;
        }

        public static Dictionary<string, object> CreatePicksScreenEventParameters(string interactionType, string pageKey, string pageName, string gameType, string sport, string interactableName)
        {
            var parameters = CreateTrackParameters(interactionType, interactableName, pageKey, pageName);
            Add(parameters, "game_type", gameType);
            Add(parameters, "sport", sport);
            return parameters;
        }

        public static Dictionary<string, object> CreateViewOddsEventParameters(string interactionType, string screen, string pageKey, string pageName, string sbEventId, bool? hasLiveEntries)
        {
            var parameters = CreateTrackParameters(interactionType, "view_odds", pageKey, pageName);
            Add(parameters, "screen", screen);
            Add(parameters, "sb_event_id", sbEventId);
            if (hasLiveEntries.HasValue)
            {
                parameters["has_live_entries"] = hasLiveEntries.Value;
            }

            return parameters;
        }

        public static Dictionary<string, object> CreateDepositEventParameters(string interactionType, string pageKey, string poolKey, decimal newBalance, decimal depositAmount)
        {
            var parameters = CreateTrackParameters(interactionType, "deposit", pageKey);
            Add(parameters, "pool_id", poolKey);
            parameters["balance"] = newBalance;
            parameters["deposit_amount"] = depositAmount;
            return parameters;
        }

        private static void Add(Dictionary<string, object> parameters, string key, string value)
        {
            if (value != null)
            {
                parameters[key] = value;
            }
        }
    }
}
