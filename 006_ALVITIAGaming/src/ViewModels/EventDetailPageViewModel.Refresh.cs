/*
 * Reloads the event page and keeps it current. GetPusherSubscriptions fetches the event again,
 * flattens its offers and hands them to one of two real-time clients, which a feature flag
 * chooses. OnItemPropertyChanged listens to the event view model: an eligibility change toggles
 * the parlay button, and an event going live triggers a refresh or Quick SGP tab handling.
 * RefreshData disposes old component builders and returns early for the instant tennis or Quick
 * SGP tabs. Otherwise it loads betting splits, event data and widgets in sequence, runs the
 * optional callback, clears IsRefreshing and broadcasts completion.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Betting.Misc;
using ALVITIA.Gaming.Api.EventApi;
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native.Api.BetOffers.Contracts;
using ALVITIA.Native.Api.Bookie.Contracts;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Native.Api.Widgets;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Native.Arena;
using ALVITIA.Native.ViewModels.EventPage;
using ALVITIA.SportingEvents.ViewModels;

using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
    using ALVITIA.Native.Tabs;

    public partial class EventDetailPageViewModel : PusherViewModel, IBaseEventPageViewModel, IHasAppHeader, IDisposable, IUpdatesOnlyWhenVisible, IOfferUpdateTracker
    {
        #region Public Methods

        /// <summary>
        /// Ideally this should be in a Page Refresh Manager, but the race of converting all the ViewModels will cause a fair amount of conflicts
        /// </summary>
        internal async Task GetPusherSubscriptions()
        {
            EventResponse eventResponse = await _eventApiClient.GetEvent(_eventId);

            // When the response or its Event is null, this list still holds one null element
            // rather than being empty.
            List<Event> eventData = new List<Event>() { eventResponse?.Event };

            // Flattens categories into subcategories and then nested offer groups, so groups
            // [[a,b],[c]] become [a,b,c]; the result is null if the response or EventCategories is
            // null.
            List<Offer> offerData = eventResponse?.EventCategories?
                .SelectMany(category => category.ComponetizedEventSubCategory)?
                .SelectMany(subcategory => subcategory.Offers.SelectMany(offers => offers))?
                .ToList();

            // feature flag for new messages to update event page and event page super bet builder with pusher real time updates
            if (FeatureManager.IsRealTimeUpdatesSystemEventPageEnabled())
            {
                // A null registrar makes this a no-op, while the pusher branch calls its client
                // directly.
                _rtuRegistrar?.RefreshOutcomesOnResume(_subscriberKey, DisplayGroupId, offerData, eventData);
            }
            else
            {
                _pusherClient.RefreshOutcomesOnResume(_subscriberKey, DisplayGroupId, offerData, eventData);
            }
        }

        #endregion

        #region PropertyChanged

        /// <summary>
        /// A PropertyChanged handler, so it is async void; the work after each await runs once the
        /// event raise has already returned.
        /// </summary>
        private async void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Eligibility changes are ignored unless the parlay flag is on and the sender is an
            // EventViewModel.
            if (FeatureManager.IsSameGameParlayEnabled() && e.PropertyName == "IsSameGameParlayEligible")
            {
                var detailEventViewModel = sender as EventViewModel;

                if (detailEventViewModel != null)
                {
                    SGPViewModel.IsSGPButtonVisible = detailEventViewModel.IsSameGameParlayEligible;
                }
            }

            if (e.PropertyName == "IsLive")
            {
                var detailEventViewModel = sender as EventViewModel;

                // The cached live state is read later by RefreshData to skip betting splits for
                // live events.
                _isLiveEvent = detailEventViewModel.IsLive;

                if (_isLiveEvent)
                {
                    if (FeatureManager.IsPrematchToLiveTransitionEnabled())
                    {
                        IsGoingLive = true;

                        // The delay starts before the refresh and both are awaited together, so
                        // IsGoingLive stays true for max(3s, refresh time): a 1s refresh still
                        // shows it 3s, a 5s refresh shows it 5s.
                        var delayTask = Task.Delay(3000);

                        var refreshTask = RefreshAsync(false);

                        await Task.WhenAll(delayTask, refreshTask);

                        IsGoingLive = false;
                    }
                    else if (
                        FeatureManager.IsSameGameParlayEnabled() && FeatureManager.IsLivePrePacksEnabled())
                    {
                        // "0" stands in when no tab controller or selection exists, keeping the
                        // comparisons below non-null.
                        string selectedTabId = ScrollingTabsViewModel?.TabController?.SelectedTabId ?? "0";

                        // The Quick SGP tab is matched by a case-insensitive name; it is null when
                        // absent, so the TabId comparison below fails.
                        ITabViewModel quickSGPTab = ScrollingTabsViewModel?.TabsItemsSource?.FirstOrDefault(tab =>
                                string.Equals(tab.Name.ToLower(), Strings.QuickSGPTitle.ToLower()));

                        if (selectedTabId == quickSGPTab?.TabId)
                        {
                            await HandleEventGoingLiveFromQuickSGPTab(detailEventViewModel, quickSGPTab);
                        }
                        else
                        {
                            // Off the Quick SGP tab, the tab is kept only while the event's tags
                            // still report pre-packs.
                            if (!TagsListContainsPrePacks(detailEventViewModel))
                            {
                                RemoveQuickSGPTab(quickSGPTab);
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region Private Methods

        private async Task RefreshData(
            bool forceRefreshData = false
            ,bool isSameGameParlayRefreshData = false)
        {
            // A parlay refresh goes on only when the category name equals SGPCategoryName; for
            // every other category it returns here untouched.
            if (isSameGameParlayRefreshData && _categoryName != SGPCategoryName)
            {
                return;
            }

            // Old builders are disposed before any early return, so they are released even when
            // nothing is rebuilt.
            DisposeComponentBuildersIfExist();

            // The spinner is shown only for forced refreshes.
            IsRefreshing = forceRefreshData;

            string selectedTabId = ScrollingTabsViewModel?.TabController?.SelectedTabId ?? "0";

            // Instant tennis should remain disabled if the user is viewing it
            if (FeatureManager.IsInstantTennisEnabled())
            {
                var instantTennisTab = ScrollingTabsViewModel?.TabsItemsSource?.FirstOrDefault(tab =>
                        string.Equals(tab.Name.ToLower(), Strings.InstantTennisTitle.ToLower()));

                if (instantTennisTab != null && selectedTabId == instantTennisTab.TabId)
                {
                    // Nothing reloads while instant tennis is viewed, so the spinner is cleared
                    // before leaving.
                    IsRefreshing = false;
                    return;
                }
            }

            ITabViewModel quickSGPTab = ScrollingTabsViewModel?.TabsItemsSource?.FirstOrDefault(tab =>
                    string.Equals(tab.Name.ToLower(), Strings.QuickSGPTitle.ToLower()));

            // Cleared before the tab branch, so the Quick SGP path clears it too.
            _forceRefreshData = false;

            // The Quick SGP tab is handled by ProcessQuickSGPTab alone, skipping the event call,
            // widgets, callback and completion message.
            if (selectedTabId == quickSGPTab?.TabId)
            {
                ProcessQuickSGPTab();
                return;
            }

            // Prematch only; this uses the EventResponse held from the previous load, since
            // RunEventCallAsync runs after it.
            if (!_isLiveEvent && FeatureManager.IsEventPageBettingSplitsEnabled() && EventResponse?.Event is not null)
            {
                await _trendingBetsModule.GetBettingSplitsAsync(EventResponse.Event.EventGroupId);
            }

            await RunEventCallAsync(selectedTabId);

            // Takeover event spaces load a different widget page than ordinary events.
            if (_isEventSpace)
            {
                await _widgetsModule.GetWidgetsAsync(WidgetPage.TakeoverEventSpace);
            }
            else
            {
                await _widgetsModule.GetWidgetsAsync(WidgetPage.Event);
            }

            // The optional hook is awaited before IsRefreshing clears, so listeners see its work
            // finished.
            if (OnRefreshedAction is not null)
            {
                await OnRefreshedAction();
            }

            IsRefreshing = false;

            // Completion is broadcast last, after the refreshing state is reset.
            SafeMessagingCenter.Send(Application.Current, nameof(DKBettingMessagingCenterKeys.EventPageRefreshCompleted));
        }
        #endregion
    }
}
