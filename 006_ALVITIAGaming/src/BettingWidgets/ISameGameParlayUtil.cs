/*
 * Answers same-game-parlay questions about an event: eligibility, filter tag, and whether bet
 * builder, dynamic odds and combinability are available. Two members take an EventViewModel
 * instead: one gives the pre-pack in-game state, the other opens the parlay web view page with an
 * origin page name.
 */
using ALVITIA.Betting.Api.SameGameParlay.PrePacks;
using ALVITIA.Gaming.Models;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.SportingEvents.ViewModels;

namespace ALVITIA.Gaming.BettingWidgets
{
    public interface ISameGameParlayUtil
    {
        bool IsSameGameParlayEligibleForEvent(Event e);

        PrePackInGameStateEnum GetPrePackInGameStateForEvent(EventViewModel eventViewModel);

        SameGameParlayFilterTag GetSameGameParlayFilterTagForEvent(Event e);

        bool IsBetBuilderAvailableForEvent(Event e);

        void NavigateToSameGameParlayWebViewPage(EventViewModel eventViewModel, string originPage);

        bool IsDynamicOddsAvailableForEvent(Event e);

        string GetDynamicOddsEnabledString(Event e);

        bool IsSgpCombinabilityAvailableForEvent(Event e);
    }
}
