/*
 * Holds one event's settings for a same-game-parlay web view as an immutable bundle. Every field
 * is readonly and is set once by the constructor from the matching parameter, so changing any
 * value means building a new instance. No validation or defaulting is done, so null strings pass
 * through as given.
 */
using System;
using ALVITIA.Betting.Api.SameGameParlay.PrePacks;
using ALVITIA.Gaming.Models;

namespace ALVITIA.Gaming.Views
{
    public class SameGameParlayWebViewEventData
    {
        public readonly string EventGroupId;
        public readonly string ProviderEventId;
        public readonly string EventId;
        public readonly bool IsLive;
        public readonly bool IsPrePacksEnabled;
        public readonly bool IsPrePacksTabSelected;
        public readonly PrePackInGameStateEnum PrePackInGameState;
        public readonly SameGameParlayFilterTag FilterTag;
        public readonly bool IsBetBuilderAvailable;
        public readonly string EventName;

        public readonly bool IsDynamicOddsAvailable;
        public readonly bool IsSgpCombinabilityAvailable;

        /// <summary>
        /// Null when the caller omits the last constructor argument, since default for DateTime? is
        /// null.
        /// </summary>
        public readonly DateTime? StartDate;

        /// <summary>
        /// Several parameters share the type string or bool, so two swapped adjacent arguments
        /// still compile; named arguments avoid that.
        /// </summary>
        public SameGameParlayWebViewEventData(
            string eventGroupId,
            string providerEventId,
            string eventId,
            bool isLive,
            bool isPrePacksEnabled,
            bool isPrePacksTabSelected,
            PrePackInGameStateEnum prePackInGameState,
            SameGameParlayFilterTag filterTag,
            bool isBetBuilderAvailable,
            string eventName,
            bool isDynamicOddsAvailable,
            bool isSgpCombinabilityAvailable,
            DateTime? startDate = default)
        {
            EventGroupId = eventGroupId;
            ProviderEventId = providerEventId;
            EventId = eventId;
            IsLive = isLive;
            IsPrePacksEnabled = isPrePacksEnabled;
            IsPrePacksTabSelected = isPrePacksTabSelected;
            PrePackInGameState = prePackInGameState;
            FilterTag = filterTag;
            IsBetBuilderAvailable = isBetBuilderAvailable;
            EventName = eventName;
            IsDynamicOddsAvailable = isDynamicOddsAvailable;
            IsSgpCombinabilityAvailable = isSgpCombinabilityAvailable;
            StartDate = startDate;
        }
    }
}
