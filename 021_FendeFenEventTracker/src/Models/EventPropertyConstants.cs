/*
 * String keys written into event parameter dictionaries, the three event type values and the name
 * used for identify events, plus a map from each type to the key that carries that type's name.
 * The fields are plain public statics, not constants or readonly.
 */
namespace FendeFen.EventTracker.Models
{
    using System.Collections.Generic;

    internal static class EventPropertyConstants
    {
        public static string AppIdParameter = "dk_etsdk_appId";
        public static string EnvironmentParameter = "dk_etsdk_environment";
        public static string TypeParameter = "dk_etsdk_type";
        public static string UserKeyParameter = "dk_etsdk_userKey";
        public static string AnonymousIdParameter = "dk_etsdk_anonymousId";
        public static string EventDateTimeParameter = "dk_etsdk_eventDateTime";
        public static string EventParameter = "dk_etsdk_event";
        public static string PageNameParameter = "dk_etsdk_pageName";
        public static string ScreenNameParameter = "dk_etsdk_screenName";

        public static string TrackType = "track";
        public static string PageType = "page";
        public static string ScreenType = "screen";

        public static string IdentifyEventName = "Identify";

        /// <summary>
        /// Built from the field values at type initialization, e.g. "page" maps to
        /// "dk_etsdk_pageName"; assigning one of the fields later does not change the entries
        /// already in this map.
        /// </summary>
        public static Dictionary<string, string> TypeToParameterMapping = new Dictionary<string, string>
        {
            { TrackType, EventParameter },
            { PageType, PageNameParameter },
            { ScreenType, ScreenNameParameter },
        };
    }
}
