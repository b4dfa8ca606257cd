using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Xml.Serialization;
using ALVITIA.Betting;
using ALVITIA.Betting.ViewModels.BetSlip.SameGameParlay;
using ALVITIA.Betting.Api.SameGameParlay;
using ALVITIA.Betting.Models;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Utilities;
using ALVITIA.Gaming.BettingWidgets;
using ALVITIA.Inf.Native;
using ALVITIA.Inf.Native.Utilities;
using ALVITIA.Native.ViewModels;
using ALVITIA.SportingEvents.Utilities;
using Microsoft.Extensions.Logging.Abstractions;
using Newtonsoft.Json;
using ALVITIA.Native;
using ALVITIA.Native.ViewModels.EventPage;
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Gaming.Views;
using Microsoft.Extensions.Logging;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using ALVITIA.Native.Api.Bookie.Contracts;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.Native.Utilities;
using ALVITIA.Gaming.Api.EventApi;
using ALVITIA.Native.Api.Widgets.Contracts;
using ALVITIA.SportingEvents.ViewModels;
using ALVITIA.Gaming.RealTimeUpdates;
using ALVITIA.Gaming.Misc;
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Tabs;
using Button = ALVITIA.Native.Arena.Button;

namespace ALVITIA.Gaming.ViewModels
{
    public partial class EventDetailPageViewModel : PusherViewModel, IBaseEventPageViewModel, IHasAppHeader, IDisposable, IUpdatesOnlyWhenVisible, IOfferUpdateTracker
    {
        private static readonly int _statsTabId = 1;
        private static readonly int _gameTrackerTabId = 2;
        private static readonly object _thisLock = new object();

        public void ReconnectToUpdateChannels(bool refreshOutcomes)
        {
            // The flag is set before refreshing, so RefreshData calls made from here on are no
            // longer dropped by its early return.
            IsConnectedToUpdateChannels = true;

            // The feature flag selects a single transport. Either the real-time updates registrar
            // or Pusher is subscribed, never both.
            if (FeatureManager.IsRealTimeUpdatesSystemEventPageEnabled())
            {
                if (_updateChannel != null)
                {
                    _rtuRegistrar?.SubscribeToUpdateChannel(_updateChannel, _subscriberKey, GetType().Name);
                }
            }
            else if (!string.IsNullOrEmpty(_pusherChannelName))
            {
                _pusherClient?.Subscribe(_pusherChannelName, _subscriberKey);
            }

            //Refresh data
            if (_forceRefreshData && !IsClosingPage)
            {
                Refresh(_forceRefreshData);
            }
            else if (refreshOutcomes && !IsClosingPage)
            {
                // This is fire-and-forget. Failures are handled by DKHandleExceptionDefault rather
                // than by the caller.
                RefreshOutcomesOnResumeAsync().DKHandleExceptionDefault();
            }
        }

        public void UnsubscribeFromUpdateChannels()
        {
            // Clearing the flag makes later RefreshData calls return early until reconnection.
            IsConnectedToUpdateChannels = false;

            // Pusher is dropped whenever a channel name exists, independently of the feature flag.
            if (!string.IsNullOrEmpty(_pusherChannelName))
            {
                _pusherClient.UnsubscribeAll(_subscriberKey);
            }

            if (FeatureManager.IsRealTimeUpdatesSystemEventPageEnabled())
            {
                _rtuRegistrar?.UnsubscribeFromAllUpdateChannels(_subscriberKey);
            }
        }

        private void AddSportRadarViewIfValid()
        {
            try
            {
                // The full tracker is shown only for live events, and only when the IMG golf
                // widget is not in use.
                if (_isLiveEvent && !GolfWidgetViewModel.IsIMGGolfWidgetEventPageEnabled)
                {
                    // A missing media list is treated as empty. A null URL then means no tracker.
                    List<EventMedia> eventMedias = EventResponse.Event?.MediaList ?? new List<EventMedia>();
                    string sportRadarVisualizationUrl = SportingEvents.Utilities.EventUtil.CreateGameTrackerUrl(eventMedias, _gamingNetworkEngine, false);
                    if (sportRadarVisualizationUrl == null)
                    {
                        IsGameTrackerAvailable = false;
                    }
                    else
                    {
                        IsGameTrackerAvailable = true;
                        // Availability is set on the current thread, but the URL is set on the
                        // main thread.
                        Device.BeginInvokeOnMainThread(() => SportRadarVisualizationUrl = sportRadarVisualizationUrl);
                    }
                }
                else
                {
                    IsGameTrackerAvailable = false;
                }
            }
            catch (Exception)
            {
                //just want to avoid unexpected exception in case API is updated or any bug,
                //so never break the view.
            }
        }

        private void AddCompactSportRadarIfValid()
        {
            // DisplayGroupId is a string, so each unsupported sport is compared by its enum number
            // as text. For example, an enum value of 7 matches "7".
            if (_isLiveEvent && COMPACT_GAME_TRACKER_NOT_SUPPORTED_SPORTS.All(x => ((int)x).ToString() != EventResponse.Event.DisplayGroupId))
            {
                string compactGameTrackerUrl = SportingEvents.Utilities.EventUtil.CreateGameTrackerUrl(EventResponse.Event.MediaList, _gamingNetworkEngine, true);
                if (compactGameTrackerUrl != null)
                {
                    IsCompactGameTrackerAvailable = true;
                    Device.BeginInvokeOnMainThread(() => CompactGameTrackerVM = new CompactGameTrackerViewModel(compactGameTrackerUrl));
                    // Returning here skips the reset to false below.
                    return;
                }
            }
            IsCompactGameTrackerAvailable = false;
        }

        public CompactGameTrackerViewModel CompactGameTrackerVM
        {
            get => _compactGameTrackerViewModel;
            set
            {
                _compactGameTrackerViewModel = value;
                OnPropertyChanged(nameof(CompactGameTrackerVM));
            }
        }

        public String SportRadarVisualizationUrl
        {
            get => _sportRadarVisualizationUrl;
            set
            {
                _sportRadarVisualizationUrl = value;
                OnPropertyChanged(nameof(SportRadarVisualizationUrl));
            }
        }

        private void AddStatsPageIfValid()
        {
            // Make sure URL is valid before showing button. This will improve UX and save head aches when we do not have stats for a particular game.
            try
            {
                // This is a synchronous request that blocks the calling thread for up to the 5000
                // ms timeout.
                HttpWebRequest request = WebRequest.Create($"https://api.isportgenius.com.au/event-status/{EventResponse.Event.EventId}" + "?location=" + ActiveSiteExp) as HttpWebRequest;
                request.Timeout = 5000;
                request.Method = "GET";
                request.Headers.Add("Authorization", "Basic <STATS_API_CREDENTIALS>");
                using (HttpWebResponse response = request.GetResponse() as HttpWebResponse)
                {
                    var status = (int)response.StatusCode;
                    // Any status from 100 to 399 counts as stats being available. HttpWebRequest
                    // throws WebException for error statuses, so those end in the catch below and
                    // the flag is left as it was.
                    if (status >= 100 && status < 400)
                    {
                        // The flag is only ever set to true here. Nothing in this method resets it
                        // to false.
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            try
                            {
                                IsEventStatsAvailable = true;
                            }
                            catch (Exception)
                            {

                            }
                        });
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        private void TrackNavigation(bool calledFromNavBarClick)
        {
            try
            {
                // Only navigation started from the nav bar is tracked.
                if (calledFromNavBarClick)
                {
                    var d = new Dictionary<string, object>
                    {
                        { "component", "EventHeaderView" },
                        { "page", "EventsNavigationModal"},
                        { "context_type", "NavigationListItem"},
                        { "label", EventViewModel.EventName }
                    };
                    _xamarinTracker.TrackEvent("Tap", d, false);
                }
            }
            catch
            {

            }
        }

        private async Task RefreshOutcomesOnResumeAsync()
        {
            try
            {
                //Refresh selections in slip and outcomes in page
                if (ExceptionManager.CanShowAlert)
                {
                    EventViewModel?.RefreshBetViewModels();
                    // This tab reload is only queued to the main thread. The awaited selection
                    // refresh below does not wait for it, so the two can finish in either order.
                    Device.BeginInvokeOnMainThread( () => 
                    {
                        if (!FeatureManager.IsTabCoordinationEventPageEnabled())
                        {
                            ReloadSelectionInformation(_selectedTabModel, updateDisplayGroup: false);
                        }
                        else
                        {
                            HandleSecondaryTabChanges();
                        }
                    });
                    await RefreshSelectionsAsync();
                }
            }
            catch (Exception e)
            {
                Logger.Debug(LogTags.UPDATE_BETVIEWMODELS, e, "Error refreshing event page");
            }
        }

        public bool ShouldShowInLineVideo
        {
            get => _shouldShowInLineVideo;

            set
            {
                // The notification is raised only on a real change.
                if (_shouldShowInLineVideo != value)
                {
                    _shouldShowInLineVideo = value;
                    OnPropertyChanged(nameof(ShouldShowInLineVideo));
                }
            }
        }

        public InLineVideoViewModel InLineVideoViewModel
        {
            get => _inLineVideoViewModel;
            set
            {
                _inLineVideoViewModel = value;
                OnPropertyChanged(nameof(InLineVideoViewModel));
                OnPropertyChanged(nameof(LiveVideoStreamViewModel));
            }
        }

        public ILiveVideoStreamViewModel LiveVideoStreamViewModel => _inLineVideoViewModel;
        public bool? IsGameTrackerAvailable
        {
            get => _isGameTrackerAvailable;
            set => SetProperty(ref _isGameTrackerAvailable, value);
        }

        public bool? IsCompactGameTrackerAvailable
        {
            get => _isCompactGameTrackerAvailable;
            set => SetProperty(ref _isCompactGameTrackerAvailable, value);
        }

        public bool? IsLiveStreamAvailable
        {
            get => _isLiveStreamAvailable;
            set => SetProperty(ref _isLiveStreamAvailable, value);
        }

        public bool IsEventStatsAvailable
        {
            get => _isEventStatsAvailable;
            set => SetProperty(ref _isEventStatsAvailable, value);
        }

        public bool IsFlashBetAvailable
        {
            get => _isFlashBetAvailable;
            set => SetProperty(ref _isFlashBetAvailable, value);
        }

        public bool IsTabCoordinationEnabled { get; }
        public string SelectedSegment
        {
            get => _selectedSegment;
            set
            {
                // The callback runs only when the segment actually changes. The name is compared
                // to the literal text "Live Stream".
                SetProperty(ref _selectedSegment, value, () =>
                {
                    if (SelectedSegment == "Live Stream")
                    {
                        InLineVideoViewModel?.HandleErrorStates();
                    }
                });
            }
        }

        public IStraplineViewModel StrapLine => StrapPromotionViewModel;
        public bool IsStraplineVisible { get; private set; }
        public IInlinePromotionsViewModel InlinePromotions => PromotionsCarouselViewModel;
        public bool IsEventSpace { get; private set; }
        public List<Widget> EnabledWidgets
        {
            get => _enabledWidgets;
            set => SetProperty(ref _enabledWidgets, value);
        }

        public bool ShouldShowDeeplinkSGPSelections(bool isSameGameParlayEnabled)
        {
            // Deeplinked SGP selections are shown only when SGP is on, selections are pending, and
            // the event is SGP-eligible.
            return isSameGameParlayEnabled && _deeplinkSGPSelections != null && _sameGameParlayUtil.IsSameGameParlayEligibleForEvent(EventResponse?.Event);
        }

        private void DisplayStartNewSgpModal(SlipSameGameParlayViewModel existingSGPForEvent)
        {
            _sameGameParlayReplaceSgpModal?.DisplayReplaceSgpModal(existingSGPForEvent.SelectedOutcomeModel, RemoveOldSgpAndToggleSgpOn, ClearDeeplinkSgpSelectionsAndToggleSgpOn);
        }

        private void RemoveOldSgpAndToggleSgpOn(BaseSelectedOutcomeModel existingSgp, bool _)
        {
            // The old SGP leaves the slip before the deeplink selections are handed to the web
            // view. They are then cleared so they are not applied again.
            BettingApp.Instance.BetSlipState.ProposeRemoval(existingSgp, false);
            SameGameParlayWebView.DeeplinkSelections = _deeplinkSGPSelections;
            _deeplinkSGPSelections = null;
            NavigateToSameGameParlayWebView();
        }

        private void ClearDeeplinkSgpSelectionsAndToggleSgpOn()
        {
            // Declining the replacement drops the deeplinked selections but still opens the SGP
            // view.
            _deeplinkSGPSelections = null;
            NavigateToSameGameParlayWebView();
        }

        public void TrackSgpToggleInteraction()
        {
            try
            {
                // SwitchedOn is always true, so only the switch-on action is recorded.
                var dict = new Dictionary<string, object>
                {
                    { "Type", "SgpToggleSwitched" },
                    { "SwitchedOn", true },
                    { "SportEventId", EventResponse?.Event?.EventId},
                    { "AreDynamicOddsEnabled", _sameGameParlayUtil.GetDynamicOddsEnabledString(_eventViewModel.EventModel) }
                };
                _xamarinTracker.TrackEvent("SgpTracks", dict, false);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
        }

        private void TrackQuickSgpSelected(int rank)
        {
            try
            {
                var dict = new Dictionary<string, object>
                {
                    { "Type", "CategoryTab" },
                    { "SportEventId", EventResponse?.Event?.ProviderId },
                    { "rank", rank },
                    { "Page", "EventPage"},
                    { "AreDynamicOddsEnabled", _sameGameParlayUtil.GetDynamicOddsEnabledString(_eventViewModel.EventModel) }
                };
                _xamarinTracker.TrackEvent("SgpTracks", dict, false);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
        }

        private async void EventViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (sender is EventViewModel senderEvm)
            {
                if (e.PropertyName == nameof(_eventViewModel.EventGroupState) ||
                    e.PropertyName == nameof(_eventViewModel.EventState))
                {
                    // The page reacts only when the quick SGP tab was loaded, both the group state
                    // and the event state are Live, and that tab is still present.
                    if (_quickSGPTabLoaded && _eventViewModel.EventGroupState == EventGroupStateEnum.Live &&
                        _eventViewModel.EventState == EventStateEnum.Live &&
                        ScrollingTabsViewModel.TabsItemsSource?.FirstOrDefault(tab => tab.TabId == SportsbookConstant.SGP_RENAMED_TAB_INDEX) is ITabViewModel quickSgpTab)
                    {
                        await HandleEventGoingLiveFromQuickSGPTab(senderEvm, quickSgpTab);
                    }
                }
            }
        }

        private async Task HandleEventGoingLiveFromQuickSGPTab(EventViewModel senderEvm, ITabViewModel quickSgpTab)
        {
            // The footer shows loading until a later step changes it. RemoveQuickSGPTab sets it
            // back to Bubble.
            FooterViewModel.FooterState = FooterStateEnum.Loading;
            if (TagsListContainsPrePacks(senderEvm))
            {
                await NavigateToFirstPrePackFilterAndRefresh();
            }
            else
            {
                // Selecting tab "0" first moves the selection off the quick SGP tab before that
                // tab is removed.
                await ScrollingTabsViewModel.SelectTab("0");
                RemoveQuickSGPTab(quickSgpTab);
            }
        }

        private async Task NavigateToFirstPrePackFilterAndRefresh()
        {
            TabSelectedEventArgs eventArgs = new TabSelectedEventArgs("0", string.Empty);
            if (SecondaryScrollingTabsViewModel != null) await SecondaryScrollingTabsViewModel.SelectTab("0");
            PrePackFilters_OnClickCommand(null, eventArgs);
            ProcessQuickSGPTab(null, null);
        }

        private static bool TagsListContainsPrePacks(EventViewModel senderEvm)
        {
            return senderEvm.EventModel?.Tags?.Contains(EventTags.QuickSgp.ToString()) == true ||
                   senderEvm.EventModel?.Tags?.Contains(EventTags.SgpPreviouslyAvailable.ToString()) ==
                   true;
        }

        protected internal void RemoveQuickSGPTab(ITabViewModel quickSgpTab)
        {
            if (ScrollingTabsViewModel?.TabsItemsSource != null)
            {
                // Tabs are filtered by reference, and the remaining list replaces the tab source
                // in one update.
                List<ITabViewModel> filteredTabs = ScrollingTabsViewModel.TabsItemsSource
                    .Where(tab => tab != quickSgpTab).ToList();
                ScrollingTabsViewModel.UpdateTabs(filteredTabs);
                FooterViewModel.FooterState = FooterStateEnum.Bubble;
            }
        }

        public bool IsLoading
        {
            get => _isLoading;
            set
            {
                _isLoading = value;
                // After the event page is completely initialised, turn the
                // scrolling tabs on/off when we go in or out of being loaded.
                if (SecondaryScrollingTabsViewModel != null)
                {
                    // While loading, the secondary tabs are disabled so they cannot be switched
                    // mid-load.
                    SecondaryScrollingTabsViewModel.Enabled = !value;
                }
                OnPropertyChanged(nameof(IsLoading));
            }
        }

        private void LaunchEventNotFoundModal()
        {
            Modal modal = new Modal {
                Title = Strings.EventNotFoundModal_Title,
                Body = Strings.EventNotFoundModal_Body,
                IsDismissable = true
            };

            Command<Button> goBackCommand = new Command<Button>((Button button) => {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    try
                    {
                        // Closing the modal pops the page (below). Failures are swallowed so that
                        // the Go Back button cannot crash the app.
                        await Modal.CloseModalAsync(modal);
                    }
                    catch { }
                });
            });
            modal.PrimaryButtonText = Strings.EventNotFoundModal_GoBack;
            modal.PrimaryCommand = goBackCommand;

            // Launching is queued to the main thread and not awaited, so the caller returns at
            // once. However the modal is closed, the page without an event goes with it, once the
            // modal is gone.
            Device.BeginInvokeOnMainThread(async () => await Modal.LaunchModalAsync(modal, () => _navigationContext.PopInnerAsync().DKHandleExceptionDefault(), true));
        }

        /// <summary>
        /// RefreshData with pre-check if the feature flag is on or off
        /// </summary>
        private void RefreshData(bool forceRefreshData = false)
        {
            // Only update _forceRefreshData when it is false to avoid the case where it gets overwritten by a refresh that doesn't force a full refresh
            if (!_forceRefreshData)
            {
                // The flag is sticky. Once a forced refresh is requested it stays set even while
                // disconnected, so ReconnectToUpdateChannels can run the full refresh later.
                _forceRefreshData = forceRefreshData;
            }

            // If we're not connected to update channels, do an early return
            // because there is no information we are guaranteed to be ready to fetch at this point.
            if (!IsConnectedToUpdateChannels) { return; }

            // The outcome-only refresh runs only when no forced refresh is pending. A pending
            // forced refresh always wins.
            if (FeatureManager.IsNewOnResumeRefreshEnabled() && !_forceRefreshData)
            {
                // This runs off the calling thread. RefreshOutcomesOnResumeAsync catches and logs
                // its own exceptions.
                Task.Run(() => RefreshOutcomesOnResumeAsync());
            }
            else
            {
                Refresh(_forceRefreshData);
            }
        }

        private async void Refresh(bool forceRefreshData = false)
        {
            // Callers of this async void wrapper do not wait for the refresh to finish.
            await RefreshAsync(forceRefreshData);
        }

        private void ExpandSubcategory(EventDetailSubcategoryViewModel subcategory)
        {
            try
            {
                //add subcategory contents to master list
                int index = _masterList.IndexOf(subcategory) + 1;

                // A header in the last slot gives index == Count. For example, 5 items with the
                // header at 4 gives 5, so the members are appended.
                if (index < _masterList.Count())
                {
                    _masterList.InsertRange(index, subcategory.BetComponent.GetAllMembersForSubcategory());
                }
                else
                {
                    _masterList.AddRange(subcategory.BetComponent.GetAllMembersForSubcategory());
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }

        private void CollapseSubcategory(EventDetailSubcategoryViewModel subcategory)
        {
            try
            {
                int index = _masterList.IndexOf(subcategory) + 1;
                // This removes as many rows as the subcategory reports now, starting right after
                // its header. The count must match what ExpandSubcategory inserted. For example, a
                // header at 4 with 3 members removes positions 5, 6 and 7.
                _masterList.RemoveRange(index, subcategory.BetComponent.GetAllMembersForSubcategory().Count);
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }

        private void BetComponentCollapsed(object sender, BetComponent.CollapseEventArgs e)
        {
            try
            {
                if (!(sender is BetComponent betComponent))
                {
                    return;
                }

                // The first entry of ItemsToRemove can be a null tuple that is not in the master
                // list. In that case the second entry becomes the anchor and index becomes 2, so
                // the bulk removal below skips both leading entries.
                int index = 1;

                // The way the expanded flag is flipped for the MatchDetailInstance UI affects the ItemsToRemove
                // collection in a weird way. We should eventually fix so that it doesn't happen but for now adding
                // a loop to get the first non-null item tuple to take the place of the null item tuple that shows
                // up here typically.
                var itemToRemove = e.ItemsToRemove.ElementAt(index - 1);
                var indexOfItem = _masterList.IndexOf(itemToRemove);
                if (indexOfItem == -1 && e.ItemsToRemove.Count() > index)
                {
                    index = index + 1;
                    itemToRemove = e.ItemsToRemove.ElementAt(index - 1);
                    indexOfItem = _masterList.IndexOf(itemToRemove);
                }

                // This looks at the cell just past the run being collapsed. For example, with the
                // anchor at 10 and 3 items to remove, it checks position 13. A View More cell
                // there means the whole collection is removed as is, leaving that cell in place.
                if (_masterList.ElementAtOrDefault(indexOfItem + e.ItemsToRemove.Count()) is ViewMoreBetComponentViewModel)
                {
                    // the collapse request wants to keep the View More cell in master list
                    _masterList.RemoveRange(e.ItemsToRemove as IEnumerable<IListMember>);
                }
                else
                {

                    // Only need to remove the items if there is more than just a null tuple in this collection. On some screens like MatchDetailInstances we may receive just a null tuple here.
                    if (e.ItemsToRemove.Count() > index)
                    {
                        // Entries after the first index ones are removed in bulk, and the anchor
                        // item is removed on its own below. When only a null tuple arrives, the
                        // count is not above index and nothing is removed in bulk.
                        _masterList.RemoveRange(e.ItemsToRemove.Skip(index) as IEnumerable<IListMember>);
                    }

                    if (itemToRemove != null)
                    {
                        _masterList.Remove(itemToRemove as IListMember);
                    }
                }

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
        }

        private void BetComponentExpanded(object sender, BetComponent.ExpandEventArgs e)
        {
            try
            {
                if (!(sender is BetComponent betComponent))
                {
                    return;
                }

                //add subcategory contents to master list
                var viewMoreBetComponent = betComponent.FirstOrDefault(item => item is ViewMoreBetComponentViewModel viewMore && viewMore.IsLoading);

                if (viewMoreBetComponent == null)
                {
                    // The position is relative to the component's first row in the master list.
                    // For example, a first row at 8 with InsertionIndex 2 inserts at 10.
                    int index = _masterList.IndexOf(betComponent.FirstOrDefault()) + e.InsertionIndex;
                    _masterList.InsertRange(index, e.ItemsToInsert as List<IListMember>);
                }
                else
                {
                    //Add model to show in place of view moire
                    int index = _masterList.IndexOf(viewMoreBetComponent);
                    _masterList.InsertRange(index, e.ItemsToInsert as List<IListMember>);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
        }
        private void InlineExpand(object sender, BetComponent.ExpandEventArgs e)
        {
            try
            {
                if (sender is BetComponent betComponent)
                {
                    // InsertionIndex picks a member of the subcategory, and the new rows are
                    // placed just before that member's row in the master list.
                    var item = betComponent.GetAllMembersForSubcategory()[e.InsertionIndex];
                    int index = _masterList.IndexOf(item);
                    if (index < _masterList.Count())
                    {
                        _masterList.InsertRange(index, e.ItemsToInsert as List<IListMember>);
                    }
                    else
                    {
                        _masterList.AddRange(e.ItemsToInsert as List<IListMember>);
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
        }

        private void InlineCollapse(object sender, BetComponent.CollapseEventArgs e)
        {
            try
            {
                int index = _masterList.IndexOf(e.ItemsToRemove?.FirstOrDefault() as IListMember);
                // ItemsToRemove must sit as one contiguous run in the master list, starting at its
                // first entry. Only that many rows are removed from there.
                _masterList.RemoveRange(index, e.ItemsToRemove.Count());
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
        }
    }
}
