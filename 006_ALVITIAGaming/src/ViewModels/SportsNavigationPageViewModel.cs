/*
 * Backs an A–Z sports navigation list with text search and a featured-players strip. The first
 * constructor groups the sections it is given right away. The second constructor starts with no
 * sections and no NavigationItems; LoadSportsAndLeagues must run before there is anything to show
 * or search. That method builds the per-sport groups plus one flat group of every league, and the
 * flat group becomes the search corpus. SearchSports filters the rows of _sections into new
 * groups, and a blank search restores the unfiltered list. Both constructors start loading
 * featured players on a background task, and any exception there hides the strip.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Gaming.Models;
using System.Windows.Input;
using Xamarin.Forms;
using ALVITIA.Gaming.Interfaces;
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Gaming.Api.DisplayGroupInfo;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.ViewModels;
using ALVITIA.Gaming.Repositories;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Native.Arena.Iconography;
using ALVITIA.Inf.Native;
using ALVITIA.Native.Api.Scout;
using ALVITIA.Native.Api.Scout.Contracts;
using ALVITIA.Native.Api.Scout.Contracts.Navigation;
using ALVITIA.Native.ViewModels.PlayerPages.Navigation;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Interfaces;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Gaming.Extensions;
using ALVITIA.Inf.Native.Extensions;
using ALVITIA.Native;

namespace ALVITIA.Gaming.ViewModels
{
	public class SportsNavigationPageViewModel : BaseViewModel
	{
		/// <summary>
		/// Raised by the SearchText setter with the text that was just cleared.
		/// </summary>
		public EventHandler<string> SearchCleared;

		private List<NavigationListGroup> _navigationItems;
		public List<NavigationListGroup> NavigationItems
		{
			get => _navigationItems;
			set
			{
				// Compares references, so a new list with the same contents still raises the
				// change notification.
				if (_navigationItems == value)
					return;

				_navigationItems = value;
				OnPropertyChanged(nameof(NavigationItems));
			}
		}
		private string _searchText;
		/// <summary>
		/// In the first constructor's mode this is the unfiltered grouping; after
		/// LoadSportsAndLeagues it is a single group holding every league, and it is flattened into
		/// _sections for search.
		/// </summary>
		private List<NavigationListGroup> _allNavigationItems;
		public ICommand SearchSportsCommand { get; set; }

		public ICommand OpenSearchCommand { get; set; }
		private List<SportSectionModel> _sections;
		/// <summary>
		/// Set only by the second constructor; it picks which list a blank search restores and
		/// which field FilteredModels matches on.
		/// </summary>
		private bool _isNewPage;
		/// <summary>
		/// Per-sport groups from LoadSportsAndLeagues; it stays null until that method finishes, so
		/// a blank search before then sets NavigationItems to null.
		/// </summary>
		private List<NavigationListGroup> _originalItems;

		private bool _showFeaturedPlayers;
		public bool ShowFeaturedPlayers
		{
			get => _showFeaturedPlayers;
			set => SetProperty(ref _showFeaturedPlayers, value);
		}

		private bool _isSearchOpen;
		public bool IsSearchOpen
		{
			get => _isSearchOpen;
			set => SetProperty(ref _isSearchOpen, value);
		}

		private PlayerGroup _featuredPlayers;
		public PlayerGroup FeaturedPlayers
		{
			get => _featuredPlayers;
			set => SetProperty(ref _featuredPlayers, value);
		}

		private FavoritesWidgetViewModel _favoritesWidgetViewModel;
		public FavoritesWidgetViewModel FavoritesWidgetViewModel
		{
			get => _favoritesWidgetViewModel;
			set => SetProperty(ref _favoritesWidgetViewModel, value);
		}

		public SportsNavigationPageViewModel(List<SportSectionModel> sections, IAuthenticationModule authenticationModule)
		{
			_sections = sections;
			_allNavigationItems = BuildGroupedList(sections);

			FavoritesWidgetViewModel = new FavoritesWidgetViewModel(authenticationModule, NativeApp.Instance.DependencyLocator.Get<IFavoritesLocalStorageService>(), true);

			NavigationItems = _allNavigationItems;

			SearchSportsCommand = new Command(SearchSports);
			OpenSearchCommand = new Command(ToggleSearch);

			Task.Run(async () =>
			{
				try
				{
					await LoadFeaturedPlayersAsync();
				}
				catch (Exception)
				{
					ShowFeaturedPlayers = false;
				}
			});
		}

		public SportsNavigationPageViewModel(ISportsModule sportsModule, IAuthenticationModule authenticationModule, ScrollingQuickLinksViewModel quickLinks)
		{
			_isNewPage = true;

			QuickLinks = quickLinks;

			FavoritesWidgetViewModel = new FavoritesWidgetViewModel(authenticationModule, NativeApp.Instance.DependencyLocator.Get<IFavoritesLocalStorageService>(), true);

			_sections = new List<SportSectionModel>();

			SearchSportsCommand = new Command(SearchSports);
			OpenSearchCommand = new Command(ToggleSearch);

			Task.Run(async () =>
			{
				try
				{
					await LoadFeaturedPlayersAsync();
				}
				catch (Exception)
				{
					ShowFeaturedPlayers = false;
				}
			});
		}

		public ScrollingQuickLinksViewModel QuickLinks { get; }

		public string SearchText
		{
			get => _searchText;
			set
			{
				if (_searchText == value)
				{
					return;
				}

				// Fires only when text longer than two characters is cleared: "nfl" to "" raises
				// it with "nfl", but "nb" to "" does not. The setter does not filter anything
				// itself; filtering waits for SearchSportsCommand.
				if (string.IsNullOrEmpty(value) && !string.IsNullOrEmpty(_searchText) && _searchText.Length > 2)
				{
					SearchCleared?.Invoke(this, _searchText);
				}

				_searchText = value;
				OnPropertyChanged(nameof(SearchText));
			}
		}

		private void ToggleSearch()
		{
			IsSearchOpen = !IsSearchOpen;
		}

		private void SearchSports()
		{
			// Whitespace-only text counts as blank and restores the full list instead of
			// filtering.
			if (string.IsNullOrWhiteSpace(SearchText))
			{
				if (_isNewPage)
				{
					NavigationItems = _originalItems;
				}
				else
				{
					NavigationItems = _allNavigationItems;					
				}
			}
			else
			{
				var newSections = new List<SportSectionModel>();

				// Each section keeps its label, with its rows cut down to the matches;
				// BuildGroupedList then drops sections that end up with no rows.
				foreach (var sportSection in _sections)
				{
					var matches = new List<DeepLinkNavigationListItem>(FilteredModels(sportSection.Rows, SearchText));
					
					var newSportSection = new SportSectionModel(sportSection.Label, matches);
					
					newSections.Add(newSportSection);
				}

				NavigationItems = BuildGroupedList(newSections);
			}
		}

		private IEnumerable<DeepLinkNavigationListItem> FilteredModels(List<DeepLinkNavigationListItem> models, string searchText)
		{
			// Matching is case-insensitive because both sides are lowercased. In new-page mode
			// every row must be an AzSportsNavigationListItem, because of the cast, and the match
			// runs on SearchString instead of Label. The query is lazy and is run when
			// SearchSports copies it into a List.
			if (_isNewPage)
			{
				return models
					.Where(viewmodel => ((AzSportsNavigationListItem)viewmodel).SearchString.ToLower().Contains(searchText.ToLower()));
			}
			else
			{
				return models
					.Where(viewmodel => viewmodel.Label.ToLower().Contains(searchText.ToLower()));
			}
		}

		private List<NavigationListGroup> BuildGroupedList(List<SportSectionModel> sections)
		{
			var navigationItems = new List<NavigationListGroup>();

			foreach (var section in sections)
			{
				var currentGroup = new AzSportsNavigationListGroup(section.Label);

				foreach (var item in section.Rows)
				{
					currentGroup.Add(item);
				}

				// Empty groups are left out, and corners are updated only after all rows are
				// added, so the first and last rows are known.
				if (currentGroup.Any())
				{
					currentGroup.UpdateRoundCorners();
					navigationItems.Add(currentGroup);
				}
			}

			return navigationItems;
		}

		public async Task LoadSportsAndLeagues(ISportsModule sportsModule, IPromotionsStateRepository promotionsStateRepository)
		{
			var sports = await sportsModule.GetAllSportsWithLeagues();

			var navigationItems = new List<NavigationListGroup>();
			var allItemsGroup = new AzSportsNavigationListGroup();

			// allItemsGroup collects every league of every offered sport, and _sections is later
			// built from it for search.
			_allNavigationItems = new List<NavigationListGroup>
			{
				allItemsGroup
			};

			// When both casino flags are on, an "In-Game" live link group is added ahead of all
			// sport groups.
			if(FeatureManager.IsCasinoEnabled() && FeatureManager.IsCasinoInBottomNavEnabled())
			{
				LiveEventsCountBadgeViewModel badgeViewModel = new LiveEventsCountBadgeViewModel();

				var casinoLinkGroup = new AzSportsNavigationListGroup("In-Game", null, 1);

				casinoLinkGroup.Add(new AzSportsNavigationListItem("In-Game", "dksb://sb/live", false, null, false, null, "ic_allsports_live", false, badgeViewModel));

				casinoLinkGroup.UpdateRoundCorners();
				
				navigationItems.Add(casinoLinkGroup);
			}

			foreach (var sport in sports)
			{
				var totalLeagues = sport.EventGroupInfos.Count();
				// Skipped sports add nothing to the flat group either, so their leagues cannot be
				// found by search.
				if (!sport.HasOffers || totalLeagues == 0)
				{
					continue;
				}

				var sportDeepLink = sportsModule.GetDeepLink(sport.DisplayGroupId);

				// This query is deferred, so Count, Any and the foreach below each run it again;
				// it yields at most five leagues, ordered by FeaturedSortOrder.
				var featuredLeagues = sport.EventGroupInfos
					.Where(league => league.FeaturedSortOrder.HasValue)
					.OrderBy(league => league.FeaturedSortOrder)
					.Take(5);

				var featuredLeaguesCount = featuredLeagues.Count();

				// For example, 12 leagues with 5 featured gives true, and 3 leagues all featured
				// gives false; a sport with no featured leagues also gives true, since 0 differs
				// from the total.
				var areThereMoreLeaguesThanTheFeaturedLeaugesList = totalLeagues != featuredLeaguesCount;

				// The group header links back to the sport only when there are more leagues and
				// the view-all row is not shown inside the list; otherwise it gets null.
				string deepLinkToShowBackOn = 
					areThereMoreLeaguesThanTheFeaturedLeaugesList
						? (FeatureManager.IsAllSportsViewAllInList() ? null : sportDeepLink)
						: null;

				var currentGroup =
					new AzSportsNavigationListGroup(sport.Name, deepLinkToShowBackOn, totalLeagues);

				// If there are no featured leagues, add the view all option to the list
				if (!featuredLeagues.Any())
				{
					// With no league chosen, the logo is looked up by sport alone.
					var logo = FeatureManager.IsAllSportsLogosEnabled() ? SportIcons.Get(sport.DisplayGroupId, null) : null;
					
					currentGroup.Add(new AzSportsNavigationListItem(string.Format(Strings.AZSportsViewAll, totalLeagues), sportDeepLink, false, null, false, null, logo, false, null));
				}
				else
				{
					foreach (var league in featuredLeagues)
					{
						var logo = FeatureManager.IsAllSportsLogosEnabled() ? SportIcons.Get(sport.DisplayGroupId, league.EventGroupId) : null;

						var hasPromotions = promotionsStateRepository.EventGroupHasPromotions(league.EventGroupId);

						var deepLink = league.DeepLink;
						if (league.SupportsFiltering && FeatureManager.IsCollegeConferenceNavigationEnabled())
						{
							deepLink = $"dksb://sb/conferences/{sport.DisplayGroupId}/{league.EventGroupId}";
						}
						
						currentGroup.Add(new AzSportsNavigationListItem(league.EventGroupName, deepLink, league.HasLiveOffers, null, hasPromotions, league.EventStreamAvailability, logo, false));
					}

					// If there is more than the featured leagues, prepare view all
					if (areThereMoreLeaguesThanTheFeaturedLeaugesList && FeatureManager.IsAllSportsViewAllInList())
					{
						currentGroup.Add(new AzSportsNavigationListItem(string.Format(Strings.AZSportsViewAll, totalLeagues), sportDeepLink, false, null, false, null, null, true));
					}
				}

				// Store all the leagues in the AllItems group
				foreach (var league in sport.EventGroupInfos)
				{
					var hasPromotions = promotionsStateRepository.EventGroupHasPromotions(league.EventGroupId);
					
					var logo = FeatureManager.IsAllSportsLogosEnabled() ? SportIcons.Get(sport.DisplayGroupId, league.EventGroupId) : null;

					var deepLink = league.DeepLink;
					if (league.SupportsFiltering && FeatureManager.IsCollegeConferenceNavigationEnabled())
					{
						deepLink = $"dksb://sb/conferences/{sport.DisplayGroupId}/{league.EventGroupId}";
					}

					// Unlike the per-sport rows, these entries carry league.DisplayGroupName,
					// which the per-sport rows pass as null.
					var item = new AzSportsNavigationListItem(league.EventGroupName, deepLink, league.HasLiveOffers, league.DisplayGroupName, hasPromotions, league.EventStreamAvailability, logo, false);
					allItemsGroup.Add(item);
				}

				if (currentGroup.Any())
				{
					currentGroup.UpdateRoundCorners();
					navigationItems.Add(currentGroup);
				}
			}

			_originalItems = navigationItems;

			// The list is replaced only when SearchText is null or empty, so a filtered view that
			// is on screen is kept; whitespace-only text counts as non-empty here.
			if (!SearchText?.Any() ?? true)
			{
				NavigationItems = _originalItems;
			}

			// _sections is swapped only at the end, so any search run while this method is still
			// loading uses the earlier sections.
			_sections = new List<SportSectionModel>
			{
				new SportSectionModel(null, _allNavigationItems.SelectMany(group => group.Select(item => item as DeepLinkNavigationListItem)).ToList())
			};
		}

		private async Task LoadFeaturedPlayersAsync()
        {
			var factory = App.DependencyLocator.Get<IPlayerNavigationViewModelFactory>();

			var client = App.DependencyLocator.Get<IScoutApiClient>();
			// Hides the strip when the feature flag is off or either service cannot be resolved.
			if(!ALVITIA.Native.Utilities.Features.FeatureManager.IsAllSportsFeaturedPlayersEnabled() || factory == null || client == null)
            {
				ShowFeaturedPlayers = false;
				return;
            }

			ShowFeaturedPlayers = true;

			// Fetches only when no featured players are loaded yet; a placeholder group is shown
			// while the request runs.
			if (!FeaturedPlayers.AnyAndNotNull())
			{
				FeaturedPlayers = PlayerGroup.LoadingPlayerGroups(1, 10).FirstOrDefault();
				var response = await client.GetFeaturedPlayers();
				// A null or empty response hides the strip and leaves the placeholder assigned.
				if (!(response?.FeaturedPlayersAllLeagues?.AnyAndNotNull() ?? false))
				{
					ShowFeaturedPlayers = false;
					return;
				}

				// Ranks start at 1 (index plus one). Team and league are matched by id, and a
				// league that is not found passes a null name.
				var players = response.FeaturedPlayersAllLeagues
					.Select((player, i) =>
					{
						var team = response.Teams.FirstOrDefault(team => team.TeamId == player.TeamId);
						var league = response.Leagues.FirstOrDefault(league => league.LeagueId == player.LeagueId);
						
						return factory.CreatePlayerCardViewModel(player, team, PlayerCardSize.Small, i + 1, false, OpenPlayer, "Featured Players", league?.LeagueName);
					})
					.ToList();
				
				FeaturedPlayers = new PlayerGroup(players, false, Strings.PlayerNavLeaguePickerTitle, "DCrownLogoWhite", new Command(OpenLeaguePicker));
			}
		}

		private static void OpenPlayer(string id)
		{
			// If no navigation context is registered, nothing opens.
			NativeApp.Instance.DependencyLocator.Get<IGamingNavigationContext>()?.OpenDeeplink($"dksb://sb/player/{id}", "");
		}

		private static void OpenLeaguePicker()
		{
			NativeApp.Instance.DependencyLocator.Get<IGamingNavigationContext>()?.OpenDeeplink($"dksb://sb/leaguePicker", "");
		}
	}
}
