/*
 * Answers same-game-parlay questions about an event and opens the same-game-parlay web view. The
 * eligibility checks combine feature flags from BettingApp's FeatureManagerHelper with the event's
 * own flag or with tag strings compared against EventTags names. Navigation builds the page
 * through SameGameParlayWebViewFactory. It wires in a callback that hands each new selection to
 * the data-processing service passed to the constructor. It then closes the bet slip and pushes
 * the page on the main thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Betting;
using ALVITIA.Betting.Api.SameGameParlay.PrePacks;
using ALVITIA.Betting.Models;
using ALVITIA.Betting.Services;
using ALVITIA.Gaming.Models;
using ALVITIA.Gaming.Pages.SameGameParlay;
using ALVITIA.Gaming.Utilities.WebViewFactories;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.SportingEvents.ViewModels;
using Xamarin.Forms;
using Event = ALVITIA.Native.Api.SportingEvents.Contracts.Event;

namespace ALVITIA.Gaming.BettingWidgets
{
    public class SameGameParlayUtil : ISameGameParlayUtil
    {
        private readonly ISameGameParlayDataProcessingService _sameGameParlayDataProcessingService;

        public SameGameParlayUtil(ISameGameParlayDataProcessingService sameGameParlayDataProcessingService)
        {
            _sameGameParlayDataProcessingService = sameGameParlayDataProcessingService;
        }

        public void NavigateToSameGameParlayWebViewPage(EventViewModel eventViewModel, string originPage)
        {
            // A null view model or event model makes navigation a silent no-op.
            if (eventViewModel?.EventModel == null)
            {
                return;
            }

            var betSlipState = BettingApp.Instance.BetSlipState;

            var sameGameParlayPage = App.DependencyLocator.Get<SameGameParlayWebViewFactory>()
                .CreateInstance(betSlipState, (newSgp, oldSgp, isFromQuickSgp, sameGameParlayWebViewCallback) =>
                {
                    // Stamps the origin page on each new selection before the service is asked to
                    // update the old parlay with it.
                    newSgp.OriginPage = originPage;

                    _sameGameParlayDataProcessingService
                        .TryToUpdateSameGameParlayWith(oldSgp, new SelectedOutcomeModel(newSgp), isFromQuickSgp,
                            sameGameParlayWebViewCallback);
                }, eventViewModel, BettingApp.Instance.AppStorage, originPage);

            // UI work is marshalled to the main thread, and the bet slip closes before the page is
            // pushed.
            Device.BeginInvokeOnMainThread(
                () =>
                {
                    BettingApp.Instance.BetSlipNavigator.CloseBetSlip();
                    BettingApp.Instance.DependencyLocator.Get<IGamingNavigationContext>()
                        .PushInnerAsync(sameGameParlayPage);
                });
        }

        private bool IsSameGameParlayPrePacksEnabled(EventViewModel eventViewModel)
        {
            return eventViewModel?.IsPreLiveSgpPrePackAvailable == true
                   || eventViewModel?.IsLiveSgpPrePackAvailable == true;
        }

        public bool IsSameGameParlayEligibleForEvent(Event e)
        {
            // && binds tighter than ||, so this reads as (SGP enabled and the event flagged
            // eligible) or (in-house SGP enabled and the event tagged SGPdev). A null event or
            // null tags fail both sides through ?. and == true.
            return BettingApp.Instance.FeatureManagerHelper.IsSameGameParlayEnabled() &&
                   e?.IsSameGameParlayEligible == true
                    || BettingApp.Instance.FeatureManagerHelper.IsInHouseSameGameParlayEnabled()
                    && e?.Tags?.Contains(EventTags.SGPdev.ToString()) == true;
        }

        public bool IsSgpCombinabilityAvailableForEvent(Event e)
        {
            // Needs both the combinability-matrix flag and the dynSGP tag; the same tag also gates
            // dynamic odds below.
            return BettingApp.Instance.FeatureManagerHelper.IsSgpCombinabilityMatrixEnabled() &&
                   e?.Tags?.Contains(EventTags.dynSGP.ToString()) == true;
        }

        public bool IsDynamicOddsAvailableForEvent(Event e)
        {
            return IsDynamicOddsFeatureEnabled() && e?.Tags?.Contains(EventTags.dynSGP.ToString()) == true;
        }

        public bool IsDynamicOddsFeatureEnabled()
        {
            return BettingApp.Instance.FeatureManagerHelper.IsDynamicOddsEnabled();
        }

        public string GetDynamicOddsEnabledString(Event e)
        {
            // Yields "True" or "False" from bool.ToString, or "EventInfoUnavailable" when the
            // event is null.
            return e != null ? IsDynamicOddsAvailableForEvent(e).ToString() : "EventInfoUnavailable";
        }

        public PrePackInGameStateEnum GetPrePackInGameStateForEvent(EventViewModel eventViewModel)
        {
            // The view model must be non-null. Both pre-pack flags give All and live alone gives
            // Live. Every other case, including neither flag set, falls through to PreLive.
            if (eventViewModel.IsLiveSgpPrePackAvailable && eventViewModel.IsPreLiveSgpPrePackAvailable)
            {
                return PrePackInGameStateEnum.All;
            }

            if (eventViewModel.IsLiveSgpPrePackAvailable)
            {
                return PrePackInGameStateEnum.Live;
            }

            return PrePackInGameStateEnum.PreLive;
        }

        public SameGameParlayFilterTag GetSameGameParlayFilterTagForEvent(Event e)
        {
            // An SGP tag selects SGP; any other event, a null one included, gets
            // SportcastBetBuilder.
            return e?.Tags?.Contains(EventTags.SGP.ToString()) == true
                ? SameGameParlayFilterTag.SGP
                : SameGameParlayFilterTag.SportcastBetBuilder;
        }
        public bool IsBetBuilderAvailableForEvent(Event e)
        {
            // True when any event tag equals the SGP or SGPdev name; a null event or null tags
            // give false.
            return e?.Tags?.Any(tag => EVENT_BET_BUILDER_TAGS.Contains(tag)) == true;
        }

        /// <summary>
        /// Tag names that IsBetBuilderAvailableForEvent accepts.
        /// </summary>
        private static readonly List<string> EVENT_BET_BUILDER_TAGS = new List<string>()
        {
            EventTags.SGP.ToString(),
            EventTags.SGPdev.ToString()
        };
    }
}
