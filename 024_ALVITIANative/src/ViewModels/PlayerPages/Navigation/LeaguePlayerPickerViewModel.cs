/*
 * Drives a player picker page with one featured tab followed by one tab per enabled league.
 * Construction starts LoadPage, which requests the league list together with either the initial
 * league's players or the featured players. It then builds the tabs and player groups, or sets an
 * error or empty state. LoadTab refetches players for the selected tab, and only the newest
 * request may update Players and State. SetTabs stores the enabled leagues that LoadTab uses to
 * turn a tab id back into a sport and league. Card taps open a player deeplink unless a callback
 * is supplied, and team rows open a team deeplink.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using ALVITIA.Native.Tabs;
using ALVITIA.Native.Misc;
using ALVITIA.Native.Arena;
using ALVITIA.Native.Arena.Iconography;
using ALVITIA.Native.Api.Scout;
using ALVITIA.Native.Api.Scout.Contracts;
using ALVITIA.Native.Api.Scout.Contracts.Navigation;
using ALVITIA.Native.Interfaces;
using ALVITIA.Inf.Native.Extensions;
using Xamarin.Forms;

namespace ALVITIA.Native.ViewModels.PlayerPages.Navigation
{
    public sealed class LeaguePlayerPickerViewModel : BasePickerViewModel
    {
        /// <summary>
        /// LoadTab compares SelectedTabId with this value to choose featured players instead of a
        /// league lookup.
        /// </summary>
        private const string FEATURED_TAB_ID = "featured-tab";

        /// <summary>
        /// Holds the enabled leagues from the last SetTabs call. It is null when the leagues
        /// response or its list was null.
        /// </summary>
        private List<League> AllLeagues { get; set; }

        /// <summary>
        /// Incremented by each LoadTab call. A response whose captured number no longer matches
        /// this value is dropped, so a slow earlier request cannot overwrite a later tab's players
        /// or state.
        /// </summary>
        private int _tabRequest;

        /// <summary>
        /// LoadPage opens on the initial league only when both ids are non-empty. Otherwise it
        /// loads the featured players.
        /// </summary>
        private string InitialSportId { get; }
        private string InitialLeagueId { get; }

        public LeaguePlayerPickerViewModel(
            string initialSportId = null,
            string initialLeagueId = null,
            Action<string> onPlayerTap = null,
            IScoutApiClient scout = null
        )
        {
            // The scout client can be injected. Otherwise it, like the card factory, comes from
            // the app's dependency locator.
            Scout = scout ?? NativeApp.Instance.DependencyLocator.Get<IScoutApiClient>();
            CardFactory = NativeApp.Instance.DependencyLocator.Get<IPlayerNavigationViewModelFactory>();
            // Without a callback, a tap opens the player's deeplink through OpenPlayer.
            OnPlayerTap = onPlayerTap ?? OpenPlayer;
            InitialSportId = initialSportId;
            InitialLeagueId = initialLeagueId;

            // LoadPage is async void, so the constructor returns at its first await with the
            // loading placeholders and PageLoading state already shown.
            LoadPage();
        }

        protected override async void LoadPage()
        {
            // Calling SetTabs with null clears the tab list and AllLeagues before the new data
            // arrives.
            SetTabs(null);
            Players = _defaultLoadingPlayers;
            State = PageLoadingState.PageLoading;

            // Started outside the try so the catch can still inspect this task's status and reuse
            // its result.
            var loadLeagues = Scout.GetAllLeagues();

            try
            {
                if (!string.IsNullOrEmpty(InitialSportId) && !string.IsNullOrEmpty(InitialLeagueId))
                {
                    var loadPlayers = Scout.GetPlayersByLeague(InitialSportId, InitialLeagueId);

                    // WhenAll throws if either request fails. The catch then decides whether the
                    // leagues result is still usable.
                    await Task.WhenAll(loadPlayers, loadLeagues);

                    if (SetTabs(loadLeagues.Result))
                    {
                        SetLeaguePlayers(loadPlayers.Result);
                        return;
                    }
                }
                else
                {
                    var loadPlayers = Scout.GetFeaturedPlayers();

                    await Task.WhenAll(loadPlayers, loadLeagues);

                    if (SetTabs(loadLeagues.Result))
                    {
                        SetFeaturedPlayers(loadPlayers.Result);
                        return;
                    }
                }

                // Reached only when SetTabs returns false, meaning there was no usable league
                // list.
                SelectedTabId = null;
                State = PageLoadingState.PageError;
            }
            catch
            {
                // Status is checked before Result so a faulted or cancelled leagues task is never
                // read. If leagues did load, the tabs are built and only the tab area shows the
                // error.
                if(loadLeagues.Status != TaskStatus.RanToCompletion || !SetTabs(loadLeagues.Result))
                {
                    SelectedTabId = null;
                    State = PageLoadingState.PageError;
                    return;
                }

                State = PageLoadingState.TabError;
            }
        }

        protected override async void LoadTab()
        {
            // A page failure nulls SelectedTabId, so a tab load after that shows the page error
            // again.
            if(string.IsNullOrEmpty(SelectedTabId))
            {
                State = PageLoadingState.PageError;
                return;
            }

            // Captures this call's number. Any later LoadTab call makes it stale.
            var request = ++_tabRequest;
            Players = _defaultLoadingPlayers;
            State = PageLoadingState.TabLoading;

            try
            {
                if(SelectedTabId == FEATURED_TAB_ID)
                {
                    var featuredPlayers = await Scout.GetFeaturedPlayers();

                    if(request != _tabRequest)
                    {
                        return;
                    }

                    SetFeaturedPlayers(featuredPlayers);
                }
                else
                {
                    // Maps the tab id back to its league to get the sport id. If no league
                    // matches, null ids are sent with the request.
                    var league = AllLeagues.FirstOrDefault(l => l.LeagueId == SelectedTabId);
                    var playersByLeague = await Scout.GetPlayersByLeague(league?.SportId, league?.LeagueId);

                    if(request != _tabRequest)
                    {
                        return;
                    }

                    SetLeaguePlayers(playersByLeague);
                }
            }
            catch
            {
                // Failures from superseded requests are ignored so they cannot replace the current
                // tab's state.
                if(request == _tabRequest)
                {
                    State = PageLoadingState.TabError;
                }
            }
        }

        /// <summary>
        /// Builds the featured tab. A ranked group of cross-league featured players comes first,
        /// then one group per enabled league that has featured players. Each card is matched to its
        /// team by TeamId. A null response is a tab error.
        /// </summary>
        private void SetFeaturedPlayers(FeaturedPlayersResponse response)
        {
            if(response == null)
            {
                State = PageLoadingState.TabError;
                return;
            }

            var allLeagues = response.Leagues.Where(league => league.Enabled).ToList();

            // Empty here only when there are no cross-league players and no enabled leagues.
            // Enabled leagues without players fall through to the group check below.
            if(!response.FeaturedPlayersAllLeagues.AnyAndNotNull() && !allLeagues.AnyAndNotNull())
            {
                State = PageLoadingState.Empty;
                return;
            }

            var groups = new List<PlayerGroup>();

            foreach(var league in allLeagues)
            {
                if(response.FeaturedPlayersByLeague.TryGetValue(league.LeagueId, out var players))
                {
                    // Rank -1 leaves league cards unranked. A player whose TeamId is not in Teams
                    // gets a null team.
                    var playerCards = players.Select(player => CardFactory.CreatePlayerCardViewModel(player, response.Teams.FirstOrDefault(team => team.TeamId == player.TeamId), PlayerCardSize.Default, -1, false, OnPlayerTap, league.LeagueName)).ToList();

                    if(playerCards.AnyAndNotNull())
                    {
                        groups.Add(new PlayerGroup(playerCards, false, league.LeagueName, SportIcons.Get(league.SportId, league.LeagueId)));
                    }
                }
            }

            if(response.FeaturedPlayersAllLeagues.AnyAndNotNull())
            {
                // Ranks follow list order starting at 1, so the third player gets rank 3.
                var playerCards = response.FeaturedPlayersAllLeagues.Select((player, i) => CardFactory.CreatePlayerCardViewModel(player, response.Teams.FirstOrDefault(team => team.TeamId == player.TeamId), PlayerCardSize.Default, i + 1, false, OnPlayerTap, Strings.PlayerNavLeaguePickerFeaturedRowName)).ToList();

                // Inserted at index 0 so the ranked group sits above the league groups.
                groups.Insert(0, new RankedPlayerGroup(playerCards, false, Strings.PlayerNavLeaguePickerFeaturedRowName, "DCrownLogoWhite"));
            }

            // Only the first group is inspected, so having no groups at all also ends in Empty.
            if(!groups.FirstOrDefault().AnyAndNotNull())
            {
                State = PageLoadingState.Empty;
                return;
            }

            Players = groups;
            State = PageLoadingState.Loaded;
        }

        /// <summary>
        /// Builds a league tab with one group per team, in the response's team order. Each group
        /// holds that team's featured players and a command that opens the team page. The league's
        /// ranked featured players are inserted first.
        /// </summary>
        private void SetLeaguePlayers(PlayersByLeagueResponse response)
        {
            if(response == null)
            {
                State = PageLoadingState.TabError;
                return;
            }

            // Either a missing player map or a missing team list makes the tab Empty. A null
            // response instead gives a tab error.
            if(!response.PlayersByTeam.AnyAndNotNull() || !response.Teams.AnyAndNotNull())
            {
                State = PageLoadingState.Empty;
                return;
            }

            var groups = new List<PlayerGroup>();

            foreach(var team in response.Teams)
            {
                if(response.PlayersByTeam.TryGetValue(team.TeamId, out var players))
                {
                    // Only players flagged Featured become cards. A team with none gets no group.
                    var playerCards = players.Where(player => player.Featured).Select(player => CardFactory.CreatePlayerCardViewModel(player, team, PlayerCardSize.Default, -1, false, OnPlayerTap, team.TeamName)).ToList();

                    if(playerCards.AnyAndNotNull())
                    {
                        // The local function captures this iteration's team, so each group's
                        // command opens its own team.
                        void onGroupCta()
                        {
                            OpenTeam(team.TeamId, response.League?.SportId, response.League?.LeagueId, response.League?.LeagueName);
                        }

                        groups.Add(new PlayerGroup(playerCards, false, team.TeamName, team.TeamLogoUrls?.Small, new Command(onGroupCta)));
                    }
                }
            }

            if(response.FeaturedPlayers.AnyAndNotNull())
            {
                // The row name is the league name followed by the featured label. When League is
                // null, the name starts with a space.
                var playerCards = response.FeaturedPlayers.Select((player, i) => CardFactory.CreatePlayerCardViewModel(player, response.Teams.FirstOrDefault(team => team.TeamId == player.TeamId), PlayerCardSize.Default, i + 1, false, OnPlayerTap, response.League?.LeagueName + " " + Strings.PlayerNavLeaguePickerFeaturedRowName)).ToList();

                groups.Insert(0, new RankedPlayerGroup(playerCards, false, response.League?.LeagueName + " " + Strings.PlayerNavLeaguePickerFeaturedRowName, SportIcons.Get(response.League?.SportId, response.League?.LeagueId)));
            }

            if(!groups.FirstOrDefault().AnyAndNotNull())
            {
                State = PageLoadingState.Empty;
                return;
            }

            Players = groups;
            State = PageLoadingState.Loaded;
        }

        /// <summary>
        /// Puts the featured tab before one tab per enabled league and saves those leagues for
        /// LoadTab. It also resets SelectedTabId on every call. It returns false only when the
        /// response or its league list is null.
        /// </summary>
        private bool SetTabs(LeaguesResponse response)
        {
            var allLeagues = response?.Leagues?.Where(league => league.Enabled).ToList();
            var tabs = allLeagues?.Select(LeagueToTab).ToList();

            tabs?.Insert(0, GetFeaturedTab());

            AllLeagues = allLeagues;
            TabsItemsSource = tabs;
            // Without both initial ids, the featured tab is selected.
            SelectedTabId = !string.IsNullOrEmpty(InitialSportId) && !string.IsNullOrEmpty(InitialLeagueId) ? InitialLeagueId : FEATURED_TAB_ID;

            return tabs != null;
        }

        /// <summary>
        /// The default tap action. It does nothing if no navigation context is registered.
        /// </summary>
        private static void OpenPlayer(string id)
        {
            var nav = NativeApp.Instance.DependencyLocator.Get<IGamingNavigationContext>();

            nav?.OpenDeeplink($"dksb://sb/player/{id}", "");
        }

        /// <summary>
        /// Opens the team picker deeplink. Missing league fields become empty path segments through
        /// string interpolation.
        /// </summary>
        private static void OpenTeam(int teamId, string sportId, string leagueId, string leagueName)
        {
            var nav = NativeApp.Instance.DependencyLocator.Get<IGamingNavigationContext>();

            nav?.OpenDeeplink($"dksb://sb/teamPicker/{teamId}/{sportId}/{leagueId}/{leagueName}", "");
        }

        private static IndicatorTabViewModel LeagueToTab(League league) => new IndicatorTabViewModel
        {
            Name = league.LeagueName,
            TabId = league.LeagueId
        };

        private static IndicatorTabViewModel GetFeaturedTab() => new IndicatorTabViewModel
        {
            Name = Strings.PlayerNavLeaguePickerFeaturedTabName,
            TabId = FEATURED_TAB_ID
        };

        /// <summary>
        /// A shared placeholder shown during loads: a ranked group first, then two plain groups,
        /// each with three loading cards.
        /// </summary>
        private static readonly List<PlayerGroup> _defaultLoadingPlayers =
            PlayerGroup.LoadingPlayerGroups(2, 3, PlayerCardSize.Default, true);
    }
}
