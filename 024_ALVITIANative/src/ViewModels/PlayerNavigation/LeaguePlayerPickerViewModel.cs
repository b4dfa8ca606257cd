/*
 * Drives a picker that shows a featured tab plus one tab per league, each filled with rows of
 * player cards fetched from the Scout API. The constructor starts LoadPage, which requests the
 * league list together with either one league's players or the featured players. SetTabs installs
 * the tabs and selects the starting tab, and the players response is then turned into PlayerGroup
 * rows by SetFeaturedPlayers or SetLeaguePlayers. LoadTab repeats the player fetch for whichever
 * tab is selected. Each load sets State, with loading placeholder rows shown in Players until real
 * rows replace them.
 */
using MagicGradients;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.Extensions;
using ALVITIA.Native.Api.Scout;
using ALVITIA.Native.Api.Scout.Contracts;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Arena.Iconography;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Tabs;
using Xamarin.Forms;

namespace ALVITIA.Native.ViewModels.PlayerNavigation
{
    public sealed class LeaguePlayerPickerViewModel : BasePickerViewModel
    {
        private const string FEATURED_TAB_ID = "featured-tab";
        /// <summary>
        /// Shared by every instance and shown while the page or the featured tab loads: a ranked
        /// loading row first, then two loading rows, each of three cards.
        /// </summary>
        private static readonly List<PlayerGroup> _defaultLoadingPlayers = PlayerGroup.LoadingPlayerGroups(2, 3, PlayerCardSize.Default, true);
        /// <summary>
        /// Compact, static variant shown while a league tab loads with static rows on, matching the
        /// compact cards SetLeaguePlayers then builds.
        /// </summary>
        private static readonly List<PlayerGroup> _staticLoadingPlayers = PlayerGroup.LoadingPlayerGroups(2, 3, PlayerCardSize.Compact, true, true);

        /// <summary>
        /// Leagues from the last successful SetTabs call; LoadTab finds the selected league here by
        /// its id to get the sport id for its request.
        /// </summary>
        private List<League> AllLeagues { get; set; }
        private string InitialSportId { get; }
        private string InitialLeagueId { get; }
        private bool IsStaticEnabled { get; }

        public LeaguePlayerPickerViewModel(string initialSportId = null, string initialLeagueId = null,
            Action<string> onPlayerTap = null, IScoutApiClient scout = null)
        {
            Scout = scout ?? NativeApp.Instance.DependencyLocator.Get<IScoutApiClient>();
            CardFactory = NativeApp.Instance.DependencyLocator.Get<IPlayerNavigationViewModelFactory>();
            OnPlayerTap = onPlayerTap ?? new Action<string>(OpenPlayer);
            InitialSportId = initialSportId;
            InitialLeagueId = initialLeagueId;
            // Read once; it picks compact cards and static team rows for league tabs and their
            // matching placeholders.
            IsStaticEnabled = Utilities.Features.FeatureManager.IsPlayerNavigationStaticRowsEnabled();
            // LoadPage is async void, so the constructor returns while the requests are still
            // running and the view first sees the loading state.
            LoadPage();
        }

        protected override async void LoadPage()
        {
            SetTabs(null);
            Players = _defaultLoadingPlayers;
            State = PickerLoadingState.PageLoading;

            // Started before the try so the catch can check whether this request completed even
            // when the players request is what failed.
            Task<LeaguesResponse> loadLeagues = Scout.GetAllLeagues();
            try
            {
                // Both an initial sport and league are needed to open straight on that league;
                // otherwise the page opens on featured players, matching the tab SetTabs selects.
                if (!string.IsNullOrEmpty(InitialSportId) && !string.IsNullOrEmpty(InitialLeagueId))
                {
                    Task<PlayersByLeagueResponse> loadPlayers = Scout.GetPlayersByLeague(InitialSportId, InitialLeagueId);
                    // Both requests run at once; if either faults, the await throws and control
                    // goes to the catch, so Result is read only after both have completed.
                    await Task.WhenAll(loadPlayers, loadLeagues);
                    // When SetTabs returns false it has already set PageError, and the players
                    // response is dropped.
                    if (SetTabs(loadLeagues.Result))
                    {
                        SetLeaguePlayers(loadPlayers.Result);
                    }
                }
                else
                {
                    Task<FeaturedPlayersResponse> loadPlayers = Scout.GetFeaturedPlayers();
                    await Task.WhenAll(loadPlayers, loadLeagues);
                    if (SetTabs(loadLeagues.Result))
                    {
                        SetFeaturedPlayers(loadPlayers.Result);
                    }
                }
            }
            catch (Exception)
            {
                // A faulted league request leaves the page without tabs, so it is a page error;
                // otherwise only the players request failed and the tabs are still shown.
                if (loadLeagues.Status != TaskStatus.RanToCompletion || !SetTabs(loadLeagues.Result))
                {
                    State = PickerLoadingState.PageError;
                    return;
                }
                State = PickerLoadingState.TabError;
            }
        }

        protected override async void LoadTab()
        {
            if (string.IsNullOrEmpty(SelectedTabId))
            {
                State = PickerLoadingState.PageError;
                return;
            }
            // Compact static placeholders are used only for a league tab with static rows on,
            // matching the card size the loaded rows will use.
            Players = SelectedTabId != FEATURED_TAB_ID && IsStaticEnabled ? _staticLoadingPlayers : _defaultLoadingPlayers;
            State = PickerLoadingState.TabLoading;
            // The tab id is captured before awaiting; each result below is applied only if the
            // same tab is still selected, so a slow response for a tab the user has left cannot
            // overwrite the newer tab's rows or state.
            string tabId = SelectedTabId;
            try
            {
                if (tabId == FEATURED_TAB_ID)
                {
                    FeaturedPlayersResponse featured = await Scout.GetFeaturedPlayers();
                    if (tabId == SelectedTabId)
                    {
                        SetFeaturedPlayers(featured);
                    }
                    return;
                }
                // If no league has this id, league is null and null sport and league ids are
                // passed to the request.
                League league = AllLeagues.FirstOrDefault(l => l.LeagueId == tabId);
                PlayersByLeagueResponse response = await Scout.GetPlayersByLeague(league?.SportId, league?.LeagueId);
                if (tabId == SelectedTabId)
                {
                    SetLeaguePlayers(response);
                }
            }
            catch
            {
                if (tabId == SelectedTabId)
                {
                    State = PickerLoadingState.TabError;
                }
            }
        }

        /// <summary>
        /// Turns a featured response into rows: null gives TabError, a response without per-league
        /// players gives Empty, otherwise each league entry becomes an unranked row named after its
        /// league, and an all-league list, if present, becomes a ranked row placed first.
        /// </summary>
        private void SetFeaturedPlayers(FeaturedPlayersResponse response)
        {
            if (response == null)
            {
                State = PickerLoadingState.TabError;
                return;
            }
            if (!response.FeaturedPlayersByLeague.AnyAndNotNull())
            {
                State = PickerLoadingState.Empty;
                return;
            }
            // Each card's team is looked up by TeamId in response.Teams and is null when absent; a
            // league id missing from response.Leagues leaves the row without a name.
            List<PlayerGroup> players = response.FeaturedPlayersByLeague.Select(dict =>
            {
                League league = response.Leagues.FirstOrDefault(l => l.LeagueId == dict.Key);
                return new PlayerGroup(dict.Value.Select(player => CardFactory.CreatePlayerCardViewModel(player,
                    response.Teams.FirstOrDefault(team => team.TeamId == player.TeamId), Scout,
                    PlayerCardSize.Default, -1, false, OnPlayerTap, league?.LeagueName)).ToList(), false,
                    league?.LeagueName, SportIcons.Get(league?.SportId, league?.LeagueId, false));
            }).ToList();
            if (response.FeaturedPlayersAllLeagues.AnyAndNotNull())
            {
                // Ranks come from list position: the Select index i gives ranks 1, 2 and 3 for
                // three players.
                List<PlayerCardViewModel> allLeaguePlayers = response.FeaturedPlayersAllLeagues.Select((player, i) =>
                    CardFactory.CreatePlayerCardViewModel(player, response.Teams.FirstOrDefault(team => team.TeamId == player.TeamId), Scout, PlayerCardSize.Default,
                        i + 1, false, OnPlayerTap, Strings.PlayerNavLeaguePickerFeaturedRowName)).ToList();
                players.Insert(0, new RankedPlayerGroup(allLeaguePlayers, false, Strings.PlayerNavLeaguePickerFeaturedRowName, "DCrownLogoWhite"));
            }
            // Only the first row is checked, so when the ranked row was added it alone decides;
            // without it, an empty first league row gives Empty even if later rows have cards.
            if (!players.FirstOrDefault().AnyAndNotNull())
            {
                State = PickerLoadingState.Empty;
                return;
            }
            Players = players;
            State = PickerLoadingState.Loaded;
        }

        /// <summary>
        /// Builds one row per team, in the order of response.Teams, from that team's featured
        /// players, then puts a ranked row of the league's featured players first. A null response
        /// gives TabError, and a response lacking either players by team or teams gives Empty.
        /// </summary>
        private void SetLeaguePlayers(PlayersByLeagueResponse response)
        {
            if (response == null)
            {
                State = PickerLoadingState.TabError;
                return;
            }
            if (!response.PlayersByTeam.AnyAndNotNull() || !response.Teams.AnyAndNotNull())
            {
                State = PickerLoadingState.Empty;
                return;
            }
            List<PlayerGroup> players = new List<PlayerGroup>();
            foreach (Team team in response.Teams)
            {
                // A team whose id is missing from PlayersByTeam, or whose list is null, is
                // skipped.
                if (!response.PlayersByTeam.TryGetValue(team.TeamId, out var teamEntries))
                {
                    continue;
                }
                // Only players flagged Featured get cards, sized by IsStaticEnabled.
                List<PlayerCardViewModel> teamPlayers = teamEntries
                    ?.Where(player => player.Featured)
                    .Select(player => CardFactory.CreatePlayerCardViewModel(player, team, Scout, IsStaticEnabled ? PlayerCardSize.Compact : PlayerCardSize.Default,
                        onTap: OnPlayerTap, leagueName: team?.TeamName))
                    .ToList();
                // A team with no featured players gets no row.
                if (teamPlayers.AnyAndNotNull())
                {
                    // The row header uses the team's small logo, and its command opens that team
                    // with the response's league details; the foreach variable is fresh on each
                    // pass, so each command keeps its own team.
                    players.Add(new PlayerGroup(teamPlayers, false, team.TeamName, team.TeamLogoUrls?.Small, new Command(
                        () => OpenTeam(team.TeamId, response.League?.SportId, response.League?.LeagueId, response.League?.LeagueName)), IsStaticEnabled));
                }
            }
            if (response.FeaturedPlayers.AnyAndNotNull())
            {
                // Ranked from 1 by list position, as in SetFeaturedPlayers, with the label built
                // from the league name and the featured row name.
                List<PlayerCardViewModel> allLeaguePlayers = response.FeaturedPlayers.Select((player, i) =>
                    CardFactory.CreatePlayerCardViewModel(player, response.Teams.FirstOrDefault(team => team.TeamId == player.TeamId), Scout, PlayerCardSize.Default,
                        i + 1, false, OnPlayerTap, response.League?.LeagueName + " " + Strings.PlayerNavLeaguePickerFeaturedRowName)).ToList();
                players.Insert(0, new RankedPlayerGroup(allLeaguePlayers, false, response.League?.LeagueName + " " +
                    Strings.PlayerNavLeaguePickerFeaturedRowName, SportIcons.Get(response.League?.SportId, response.League?.LeagueId, false)));
            }
            // As in SetFeaturedPlayers, only the first row decides between Empty and Loaded.
            if (!players.FirstOrDefault().AnyAndNotNull())
            {
                State = PickerLoadingState.Empty;
                return;
            }
            Players = players;
            State = PickerLoadingState.Loaded;
        }

        /// <summary>
        /// With no leagues it sets PageError and returns false without touching the current tabs;
        /// otherwise it replaces the tabs and AllLeagues, selects a tab and returns true.
        /// </summary>
        private bool SetTabs(LeaguesResponse response)
        {
            if (response == null || !response.Leagues.AnyAndNotNull())
            {
                State = PickerLoadingState.PageError;
                return false;
            }
            // The featured tab always comes first, followed by the leagues in response order.
            List<IndicatorTabViewModel> leagueTabs = response.Leagues?.Select(LeagueToTab).ToList();
            leagueTabs?.Insert(0, GetFeaturedTab());
            AllLeagues = response.Leagues;
            TabsItemsSource = leagueTabs;
            // Without both an initial sport and league the featured tab is selected. Setting
            // SelectedTabId may start a tab load in the base class.
            SelectedTabId = !string.IsNullOrEmpty(InitialSportId) && !string.IsNullOrEmpty(InitialLeagueId) ? InitialLeagueId : FEATURED_TAB_ID;
            return true;
        }

        private static void OpenPlayer(string id)
        {
            // Default tap handler: opens the player's deep link by id; with no navigation context
            // registered nothing happens.
            NativeApp.Instance.DependencyLocator.Get<IGamingNavigationContext>()?.OpenDeeplink($"dksb://sb/player/{id}");
        }

        private static void OpenTeam(int teamId, string sportId, string leagueId, string leagueName)
        {
            // Each value is interpolated as is into its own path segment, and a null one becomes
            // an empty segment; for example a null sport id gives two slashes in a row after the
            // team id.
            NativeApp.Instance.DependencyLocator.Get<IGamingNavigationContext>()?.
                OpenDeeplink($"dksb://sb/teamPicker/{teamId}/{sportId}/{leagueId}/{leagueName}");
        }

        /// <summary>
        /// A league tab's id is the league id, which SetTabs uses for the initial selection and
        /// LoadTab uses to find the league.
        /// </summary>
        private static IndicatorTabViewModel LeagueToTab(League league)
        {
            return new IndicatorTabViewModel
            {
                Name = league.LeagueName,
                TabId = league.LeagueId
            };
        }

        /// <summary>
        /// Its fixed id is what LoadTab and the placeholder choice test to tell the featured tab
        /// from league tabs.
        /// </summary>
        private static IndicatorTabViewModel GetFeaturedTab()
        {
            return new IndicatorTabViewModel
            {
                Name = Strings.PlayerNavLeaguePickerFeaturedTabName,
                TabId = FEATURED_TAB_ID
            };
        }
    }
}
