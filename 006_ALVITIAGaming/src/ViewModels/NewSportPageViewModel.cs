/*
 * Loads a display group's event groups and turns them into navigation sections for the league
 * page: a live section when any group has live offers, then a section with every group. The
 * constructor starts the load without awaiting it, so NavigationListGroups stays empty until the
 * API call returns. The fetched lists are kept so that league search can rebuild the sections from
 * memory, either filtered by name or restored in full when the search text is blank. SearchText
 * raises SearchCleared when a longer query is erased.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using ALVITIA.Gaming.Api.DisplayGroupInfo;
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Gaming.Extensions;
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Inf.Native.Extensions;
using FendeFen.EventTracker.Xamarin;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Arena.Iconography;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Native.ViewModels.EventPage;
using ALVITIA.Native.ViewModels.Sportsbook;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ALVITIA.Gaming.ViewModels
{
    public class NewSportPageViewModel : Inf.Native.ViewModels.BaseViewModel, IHasAppHeader
    {
        private IDisplayGroupInfoApiClient _displayGroupInfoApiClient;
        /// <summary>
        /// Subset of _allEventGroupInfos that have live offers, ordered for the live section; null
        /// until the load finishes.
        /// </summary>
        private List<EventGroupInfo> _liveEventGroupInfos;
        /// <summary>
        /// Unfiltered result of the API call, kept so a blank search can rebuild the full sections
        /// without another request.
        /// </summary>
        private List<EventGroupInfo> _allEventGroupInfos;
        private List<AzSportsNavigationListGroup> _navigationListGroups = new List<AzSportsNavigationListGroup>();
        private string _leagueName;
        private string _searchText;
        private string _placeHolderText;
        
        /// <summary>
        /// Raised with the query that was just erased, not the new empty value.
        /// </summary>
        public EventHandler<string> SearchCleared;
        
        [TrackProperty("DisplayGroupId")]
        public string DisplayGroupId { get; set; }
        public ICommand SearchLeaguesCommand { get; set; }
        public string LeagueName
        {
            get => _leagueName;
            set
            {
                if (value == _leagueName)
                    return;
        
                _leagueName = value;
                OnPropertyChanged(nameof(LeagueName));
                // Title reads LeagueName, so bindings on Title must also be told when the league
                // name changes.
                OnPropertyChanged(nameof(Title));
            }
        }
        public string Title
        {
            get => LeagueName;
            // Writes are ignored; Title always follows LeagueName.
            set { }
        }
        public Command TitleCommand { get; set; }
        public FeatureBubbleViewModel FeatureBubble { get; }

        public List<AzSportsNavigationListGroup> NavigationListGroups
        {
            get => _navigationListGroups;
            set
            {
                // Reference comparison: assigning a newly built list always raises the change,
                // even if its content matches.
                if (value == _navigationListGroups)
                    return;

                _navigationListGroups = value;
                OnPropertyChanged(nameof(NavigationListGroups));
            }
        }
        public string SearchText
        {
            get => _searchText;
            set
            {
                if (_searchText == value)
                    return;
                // Fires only when the text goes from more than two characters to null or empty, so
                // "nfl" to "" raises the event with "nfl", while "nf" to "" does not.
                if (string.IsNullOrEmpty(value) && 
                    !string.IsNullOrEmpty(_searchText) && _searchText.Length > 2)
                {//has to have count because every search letter present new search event also
                    SearchCleared?.Invoke(this, _searchText);
                }
                _searchText = value;
                OnPropertyChanged(nameof(SearchText));
            }
        }
        
        #region Constructors

        public NewSportPageViewModel()
        {
        }

        public NewSportPageViewModel(IDisplayGroupInfoApiClient displayGroupInfoApiClient, string displayGroupId)
        {
            _displayGroupInfoApiClient = displayGroupInfoApiClient;
            DisplayGroupId = displayGroupId;
            
            SearchLeaguesCommand = new Command(SearchLeaguesList);
            PlaceHolderText = Strings.AZSportsLeagueSearchText;

            // Runs asynchronously; the constructor returns before the event groups arrive.
            BuildSportPage();
        }

        #endregion

        #region Methods

        private async void BuildSportPage()
        {
            _allEventGroupInfos = await _displayGroupInfoApiClient.GetEventGroupsForDisplayGroup(DisplayGroupId);

            // With no event groups, the league name and sections keep their defaults.
            if (_allEventGroupInfos == null || _allEventGroupInfos.Count == 0)
                return;

            // Every group belongs to the same display group, so the first one's DisplayGroupName
            // serves as the league name.
            LeagueName = _allEventGroupInfos[0].DisplayGroupName;
            // Groups with a FeaturedSortOrder come first, then by that value; for orders {null, 3,
            // 1} the result is 1, 3, null.
            _liveEventGroupInfos = _allEventGroupInfos.Where(s => s.HasLiveOffers).OrderByDescending(s => s.FeaturedSortOrder.HasValue).ThenBy(s => s.FeaturedSortOrder).ToList();
            NavigationListGroups = BuildListGroups(_allEventGroupInfos, _liveEventGroupInfos);
            
        }
        
        private List<AzSportsNavigationListGroup> BuildListGroups(List<EventGroupInfo> eventGroupInfos, List<EventGroupInfo> liveEventGroupInfos = null)
        {
            var azEventGroupInfosList = new List<AzSportsNavigationListGroup>();

            // The live section is only built when the live list is passed and non-empty; search
            // results pass no live list.
            if (liveEventGroupInfos != null && liveEventGroupInfos.Any())
            {
                // Build Live section
                var liveGameGroup = new AzSportsNavigationListGroup(string.Format(Strings.AZSportsLeagueLive, LeagueName));

                foreach (var liveEventGroup in liveEventGroupInfos)
                {
                    var deepLink = liveEventGroup.DeepLink;
                    // When the group supports filtering and the conference feature is on, the
                    // group's own deep link is replaced by a conferences link built from
                    // DisplayGroupId and this group's EventGroupId.
                    if (liveEventGroup.SupportsFiltering && FeatureManager.IsCollegeConferenceNavigationEnabled())
                        deepLink = $"dksb://sb/conferences/{DisplayGroupId}/{liveEventGroup.EventGroupId}"; 

                    // A null image path is passed when sport logos are disabled.
                    var league = FeatureManager.IsAllSportsLogosEnabled()
                        ? SportIcons.Get(DisplayGroupId, liveEventGroup.EventGroupId)
                        : null;

                    var liveGame = new AzSportsNavigationListItem(
                        liveEventGroup.EventGroupName,
                        deepLink,
                        areLiveMarketsAvailable: liveEventGroup.HasLiveOffers,
                        eventStreamAvailabilty: liveEventGroup.EventStreamAvailability,
                        imagePath: league);
                    liveGameGroup.ListItems.Add(liveGame);
                }

                // Called after every item is added, so it works on the finished list.
                liveGameGroup.UpdateRoundCorners();
                azEventGroupInfosList.Add(liveGameGroup);
            }

            // Build all section
            if (eventGroupInfos.AnyAndNotNull())
            {
                // A non-null live list, even an empty one, gives the full section an "All" header;
                // search results pass null and get an empty header.
                var fullGameGroup = new AzSportsNavigationListGroup(liveEventGroupInfos != null ? string.Format(Strings.AZSportsLeagueAll, eventGroupInfos[0].DisplayGroupName) : "");
                foreach (var eventGroup in eventGroupInfos)
                {
                    var deepLink = eventGroup.DeepLink;
                    if (eventGroup.SupportsFiltering && FeatureManager.IsCollegeConferenceNavigationEnabled())
                        deepLink = $"dksb://sb/conferences/{DisplayGroupId}/{eventGroup.EventGroupId}"; 

                    var league = FeatureManager.IsAllSportsLogosEnabled()
                        ? SportIcons.Get(DisplayGroupId, eventGroup.EventGroupId)
                        : null;

                    var fullGame = new AzSportsNavigationListItem(
                        eventGroup.EventGroupName,
                        deepLink,
                        areLiveMarketsAvailable: eventGroup.HasLiveOffers,
                        eventStreamAvailabilty: eventGroup.EventStreamAvailability,
                        imagePath: league);

                    fullGameGroup.ListItems.Add(fullGame);
                }

                fullGameGroup.UpdateRoundCorners();
                azEventGroupInfosList.Add(fullGameGroup);
            }

            return azEventGroupInfosList;
        }

        private void SearchLeaguesList()
        {
            // A blank query restores both sections from the cached lists.
            if (string.IsNullOrWhiteSpace(SearchText))
            {
                NavigationListGroups = BuildListGroups(_allEventGroupInfos, _liveEventGroupInfos);
                return;
            }

            // Case-insensitive substring match on the group name; "ball" matches "Baseball" and
            // "Basketball".
            var filteredEventGroupInfos = _allEventGroupInfos?.Where(eventGroupInfo => eventGroupInfo.EventGroupName.ToLower().Contains(SearchText.ToLower())).ToList();

            // Filtered results show only the full section, without a live section.
            NavigationListGroups = BuildListGroups(filteredEventGroupInfos);
        }

        #endregion

        public string PlaceHolderText
        {
            get => _placeHolderText;
            set => SetProperty(ref _placeHolderText, value);
        }

        public bool AreTabsVisible
        {
            get
            {
                // This header never shows tabs.
                return false;
            }
        }
    }
}
