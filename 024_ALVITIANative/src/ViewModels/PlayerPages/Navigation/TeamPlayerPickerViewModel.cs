/*
 * Shows a league's teams as tabs and the selected team's players as grouped cards, starting on
 * InitialTeamId. The constructor resolves its dependencies and calls LoadPage. LoadPage shows
 * placeholder groups, fetches the initial team's players and the league's teams concurrently, then
 * builds tabs with SetTabs and cards with SetPlayers. LoadTab refetches players for a newly
 * selected tab and discards responses for a tab no longer selected. With the all-players feature
 * on, players split into featured and all sections; otherwise only featured players appear.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.Extensions;
using ALVITIA.Native.Api.Scout;
using ALVITIA.Native.Api.Scout.Contracts;
using ALVITIA.Native.Api.Scout.Contracts.Navigation;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Tabs;
using ALVITIA.Native.Utilities.Features;

namespace ALVITIA.Native.ViewModels.PlayerPages.Navigation
{
    public sealed class TeamPlayerPickerViewModel : BasePickerViewModel
    {
        /// <summary>
        /// Placeholder groups shared by every instance and shown while loading. The grouped set is
        /// used when ShowAllPlayers is on, to match that layout.
        /// </summary>
        private static readonly IEnumerable<PlayerGroup> _groupedLoadingPlayers = PlayerGroup.LoadingPlayerGroups(2, 6);

        private static readonly IEnumerable<PlayerGroup> _loadingPlayers = PlayerGroup.LoadingPlayerGroups(1, 6);

        private List<Team> AllTeams { get; set; }

        private string InitialPlayer { get; }

        private int InitialTeamId { get; }

        private string SportId { get; }

        private string LeagueId { get; }

        private bool ShowAllPlayers { get; }

        private string _currentlySelectedMatchup;

        /// <summary>The matchup the picker was opened from, as a display line (date and teams).</summary>
        public string CurrentlySelectedMatchup
        {
            get => _currentlySelectedMatchup;
            set => SetProperty(ref _currentlySelectedMatchup, value);
        }

        public TeamPlayerPickerViewModel(
            int initialTeamId,
            string sportId,
            string leagueId,
            Action<string> onPlayerTap = null,
            string initialPlayer = null,
            IScoutApiClient scout = null)
        {
            // An injected client takes precedence over the locator. LoadPage runs last in the
            // constructor because it reads every property assigned here.
            Scout = scout ?? NativeApp.Instance.DependencyLocator.Get<IScoutApiClient>();
            CardFactory = NativeApp.Instance.DependencyLocator.Get<Interfaces.IPlayerNavigationViewModelFactory>();
            // Without a caller-supplied handler, tapping a player opens that player's deeplink.
            OnPlayerTap = onPlayerTap ?? OpenPlayer;
            InitialPlayer = initialPlayer;
            InitialTeamId = initialTeamId;
            SportId = sportId;
            LeagueId = leagueId;
            ShowAllPlayers = FeatureManager.IsPlayerNavigationAllPlayersEnabled();
            LoadPage();
        }

        protected override async void LoadPage()
        {
            // Missing ids fail the whole page before any request is made.
            if (string.IsNullOrWhiteSpace(SportId) || string.IsNullOrWhiteSpace(LeagueId))
            {
                State = PageLoadingState.PageError;
                return;
            }

            SetTabs(null);
            Players = ShowAllPlayers ? _groupedLoadingPlayers : _loadingPlayers;
            State = PageLoadingState.PageLoading;

            // Both requests start before either is awaited, so they run concurrently.
            var loadPlayers = Scout.GetPlayersByTeam(SportId, LeagueId, InitialTeamId);
            var loadTeams = Scout.GetTeamsByLeague(SportId, LeagueId);

            try
            {
                // WhenAll throws if either request fails. Any exception from SetTabs or SetPlayers
                // also lands in the catch below.
                await Task.WhenAll(loadPlayers, loadTeams);

                if (SetTabs(loadTeams.Result))
                {
                    SetPlayers(loadPlayers.Result);
                }
            }
            catch
            {
                // A failed teams request means there are no tabs to show, so the whole page
                // errors. Otherwise the players request failed: the tabs are still built and only
                // the tab area shows an error.
                if (loadTeams.IsCanceled || loadTeams.IsFaulted)
                {
                    State = PageLoadingState.PageError;
                    return;
                }

                if (SetTabs(loadTeams.Result))
                {
                    State = PageLoadingState.TabError;
                }
            }
        }

        protected override async void LoadTab()
        {
            // SelectedTabId must parse as an integer team id, which matches the TabId that
            // TeamToTab produces.
            if (!int.TryParse(SelectedTabId, out var teamId) ||
                string.IsNullOrWhiteSpace(SportId) ||
                string.IsNullOrWhiteSpace(LeagueId))
            {
                State = PageLoadingState.PageError;
                return;
            }

            Players = ShowAllPlayers ? _groupedLoadingPlayers : _loadingPlayers;
            State = PageLoadingState.TabLoading;

            try
            {
                var response = await Scout.GetPlayersByTeam(SportId, LeagueId, teamId);
                // If the user switched tabs while this request was running, the stale response is
                // dropped so it cannot overwrite the newer tab's players.
                if (SelectedTabId != teamId.ToString())
                {
                    return;
                }

                SetPlayers(response);
            }
            catch
            {
                // An error is reported only if its tab is still selected, for the same reason.
                if (SelectedTabId == teamId.ToString())
                {
                    State = PageLoadingState.TabError;
                }
            }
        }

        /// <summary>
        /// Requires a non-empty team list that contains InitialTeamId; otherwise the page errors
        /// and false is returned. That team is moved to the front of the response list in place.
        /// Example: teams with ids [1, 2, 3] and InitialTeamId 3 become [3, 1, 2], and
        /// SelectedTabId becomes "3".
        /// </summary>
        private bool SetTabs(TeamsByLeagueResponse response)
        {
            if (response == null || !response.Teams.AnyAndNotNull())
            {
                State = PageLoadingState.PageError;
                return false;
            }

            // Move Favorite team to the top
            var favoriteTeam = response.Teams?.Find(team => team.TeamId == InitialTeamId);
            if (response.Teams != null && favoriteTeam == null)
            {
                State = PageLoadingState.PageError;
                return false;
            }

            response.Teams?.Remove(favoriteTeam);
            response.Teams?.Insert(0, favoriteTeam);

            AllTeams = response.Teams;
            TabsItemsSource = response.Teams?.Select(TeamToTab).ToList();
            SelectedTabId = InitialTeamId.ToString();
            return true;
        }

        /// <summary>
        /// A null response is a tab error. A response with no players puts the tab in the Empty
        /// state.
        /// </summary>
        private void SetPlayers(PlayersByTeamResponse response)
        {
            if(response == null)
            {
                State = PageLoadingState.TabError;
                return;
            }

            if (!response.Players.AnyAndNotNull())
            {
                State = PageLoadingState.Empty;
                return;
            }

            // The team is looked up by SelectedTabId so each card carries the team of the tab
            // being shown.
            var currentTeam = AllTeams.FirstOrDefault(team => team.TeamId.ToString() == SelectedTabId);
            var sections = new List<PlayerGroup>();
            var featuredCards = new List<PlayerCardViewModel>();

            // Featured players go to the featured section and all others to the all-players
            // section. The all-players section is added even when it holds no cards.
            if (ShowAllPlayers)
            {
                var allCards = new List<PlayerCardViewModel>();
                foreach (var player in response.Players)
                {
                    if (player.Featured)
                    {
                        featuredCards.Add(CardFactory.CreatePlayerCardViewModel(player, currentTeam, PlayerCardSize.Compact, -1, player.PlayerId == InitialPlayer,
                            OnPlayerTap, Strings.PlayerNavTeamDrawerFeaturedPlayers, null, -1));
                    }
                    else
                    {
                        allCards.Add(CardFactory.CreatePlayerCardViewModel(player, currentTeam, PlayerCardSize.Compact, -1, player.PlayerId == InitialPlayer,
                            OnPlayerTap, Strings.PlayerNavTeamDrawerAllPlayers, null, -1));
                    }
                }

                if (featuredCards.Any())
                {
                    sections.Add(new PlayerGroup(featuredCards, name: Strings.PlayerNavTeamDrawerFeaturedPlayers));
                }

                sections.Add(new PlayerGroup(allCards, name: Strings.PlayerNavTeamDrawerAllPlayers));
            }
            else
            {
                // Without the feature, non-featured players are left out entirely.
                featuredCards = response.Players.Where(player => player.Featured).Select(player =>
                    CardFactory.CreatePlayerCardViewModel(player, currentTeam, PlayerCardSize.Compact, -1, player.PlayerId == InitialPlayer, OnPlayerTap,
                        Strings.PlayerNavTeamDrawerFeaturedPlayers)).ToList();

                if (featuredCards.Any())
                {
                    sections.Add(new PlayerGroup(featuredCards, name: Strings.PlayerNavTeamDrawerFeaturedPlayers));
                }
            }

            // Only the first section is checked. Example: with ShowAllPlayers on, 3 featured and 0
            // other players, the first section has cards, so the page loads with an empty second
            // section.
            if (!sections.FirstOrDefault().AnyAndNotNull())
            {
                State = PageLoadingState.Empty;
                return;
            }

            Players = sections;
            State = PageLoadingState.Loaded;
        }

        /// <summary>
        /// The navigation context is resolved on each tap, and nothing happens if the locator
        /// returns null.
        /// </summary>
        private static void OpenPlayer(string id) =>
            NativeApp.Instance.DependencyLocator.Get<Interfaces.IGamingNavigationContext>()?.OpenDeeplink("dksb://sb/player/" + id);

        /// <summary>
        /// TabId is the team id as a string, the same form that LoadTab and SetPlayers compare
        /// against SelectedTabId.
        /// </summary>
        private static IndicatorTabViewModel TeamToTab(Team team) =>
            new IndicatorTabViewModel
            {
                Name = team.TeamName,
                TabId = team.TeamId.ToString(),
                IconPath = team.TeamLogoUrls?.Small,
                IsIconVisible = true
            };
    }
}
