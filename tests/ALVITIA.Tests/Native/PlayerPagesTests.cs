using System;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using ALVITIA.Gaming.Pages.PlayerPages;
using ALVITIA.Tests.Gaming;
using Xunit;

namespace ALVITIA.Tests.Native
{
    /// <summary>
    /// The player pickers of the started app, opened by the featured players' link and loaded
    /// through its Scout API client from the player-data service of the backend replacement: the
    /// league picker's featured players, a league's players by team, and a team's row opening that
    /// team's picker; a player's card opens his page.
    /// </summary>
    public class PlayerPagesTests : IDisposable
    {
        private readonly GamingAppOnBackend _app = new GamingAppOnBackend();

        public PlayerPagesTests() => _app.Driver.Start();

        public void Dispose() => _app.Dispose();

        private Task<bool> Shows(string pattern) => Eventually.True(() => Regex.IsMatch(_app.Driver.ShowNow(), pattern));

        [Fact]
        public async Task TheLeaguePickerListsThePlayersAndATeamsRowOpensItsPicker()
        {
            var driver = _app.Driver;
            driver.Execute("open exampleapp://sb/leaguePicker");

            // Featured tab first: the ranked featured players, then each league's featured ones.
            Assert.True(await Shows("label \"Featured\"\\s+button\\s+label \"NFL\"\\s+button\\s+label \"NBA\""), driver.Show());
            Assert.True(await Shows("label \"Featured Players\"\\s+item\\s+tap-area\\s+label \"1\"\\s+label \"Patrick Mahomes\"\\s+label \"#15 • QB\"\\s+item\\s+tap-area\\s+label \"2\"\\s+label \"Josh Allen\"[^=]*label \"3\"\\s+label \"Jayson Tatum\"[^=]*group\\s+label \"NFL\"[^=]*group\\s+label \"NBA\""), driver.Show());
            Assert.IsType<LeaguePickerPage>(driver.CurrentPage);

            // A league tab groups that league's featured players by team.
            driver.Tap("NFL");
            Assert.True(await Shows("label \"NFL Featured Players\"[^=]*group\\s+label \"KC Chiefs\"\\s+item\\s+tap-area\\s+label \"Patrick Mahomes\"[^=]*group\\s+label \"BUF Bills\"\\s+item\\s+tap-area\\s+label \"Josh Allen\""), driver.Show());

            // A team's row opens its team picker: the chosen team first, its players; another team's tab.
            driver.Tap("BUF Bills");
            Assert.True(await Eventually.True(() => driver.CurrentPage is TeamPickerPage), driver.Show());
            Assert.True(await Shows("label \"BUF Bills\"\\s+button\\s+label \"KC Chiefs\"[^=]*label \"Josh Allen\""), driver.Show());
            Assert.DoesNotMatch("Patrick Mahomes", driver.ShowNow());

            driver.Tap("KC Chiefs");
            Assert.True(await Shows("label \"Patrick Mahomes\""), driver.Show());
            Assert.DoesNotMatch("Travis Kelce", driver.ShowNow());
        }

        /// <summary>
        /// A league picker opened while the player service fails shows its error; once the service
        /// answers again, Refresh loads the whole picker, its league tabs as well as its players.
        /// </summary>
        [Fact]
        public async Task RefreshAfterAFailedLoadBringsTheLeagueTabsBack()
        {
            var driver = _app.Driver;
            _app.Backend.FailWith = 503;
            driver.Execute("open exampleapp://sb/leaguePicker");
            Assert.True(await Shows("label \"Something Went Wrong\""), driver.Show());

            _app.Backend.FailWith = 0;
            driver.Tap("Refresh");
            Assert.True(await Shows("label \"Featured\"\\s+button\\s+label \"NFL\"\\s+button\\s+label \"NBA\"[^=]*label \"Patrick Mahomes\""), driver.Show());
        }

        /// <summary>
        /// A featured player's card opens his page (sb/player/{id}): the player from Scout, his
        /// props as his odds, and his statistics on their tab.
        /// </summary>
        [Fact]
        public async Task AFeaturedPlayersCardOpensHisPageWithHisOddsAndStatistics()
        {
            var driver = _app.Driver;
            _app.Backend.SeedRunPlayers();
            driver.Execute("open exampleapp://sb/leaguePicker");
            Assert.True(await Shows("label \"Josh Allen\""), driver.Show());

            driver.Tap("Josh Allen");
            Assert.True(await Eventually.True(() => driver.CurrentPage is PlayerPage), driver.Show());
            Assert.True(await Shows("label \"Josh\"\\s+label \"Allen\"[^=]*label \"Player Props\"[^=]*label \"Josh Allen\"\\s+button\\s+label \"\\+104\"\\s+label \"O 245.5\""), driver.Show());

            driver.Tap("STATS");
            Assert.True(await Shows("label \"2024 Regular Season\"[^=]*label \"3731\""), driver.Show());
        }
    }
}
