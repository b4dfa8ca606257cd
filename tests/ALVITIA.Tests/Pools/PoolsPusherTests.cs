using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Tests.Gaming;
using ALVITIA.Tests.Native;
using Xunit;

namespace ALVITIA.Tests.Pools
{
    /// <summary>
    /// The pools pusher client that PoolsApp registers in the started gaming app, on the backend
    /// replacement's push channels, and the lobby's pool card and a live bracket entry that listen to it.
    /// </summary>
    [Collection("GamingFeatureFlags")]
    public class PoolsPusherTests
    {
        [Fact]
        public async Task LobbyUpdatesFromThePoolsChannelReachTheLobbysPoolCard()
        {
            // The lobby's pusher turned on on the developer feature page (its saved override).
            using var app = await PoolsOnApp.Start(StartLoadsTests.SavedOverrides("PoolsLobbyPusher_Enabled"));
            var lobby = await PoolsOnApp.OpenLobby(app);
            Assert.True(await Eventually.True(() => app.Backend.SubscribedChannels.Contains("prod-pools-lobby")));
            Assert.True(await Eventually.True(() => lobby.Pools?.Any(card => card.Pool.PoolKey == "nfl-week-1") == true));

            var data = "[{\"poolKey\":\"pool-7\",\"entryCount\":3,\"prizePool\":9},{\"poolKey\":\"nfl-week-1\",\"entryCount\":12,\"prizePool\":250.5}]";
            Assert.Equal(1, await app.Backend.PublishAsync("prod-pools-lobby", "pools-updated", data));

            var card = lobby.Pools.Single(c => c.Pool.PoolKey == "nfl-week-1");
            Assert.True(await Eventually.True(() => card.CurrentEntryCount == 12));
            Assert.Equal(250.5, card.CurrentPrizePool);
        }

        [Fact]
        public async Task ALiveBracketEntryListensToItsChannelAgainWhenShownAgain()
        {
            using var app = await PoolsOnApp.Start();
            app.Backend.SeedRunPools();
            app.Credentials = ("demo", "Passw0rd1");
            await PoolsOnApp.OpenLobby(app);
            app.Driver.Tap("LIVE");
            Assert.True(await Eventually.True(() => app.Driver.ShowNow().Contains("label \"Hoops Bracket\"")), app.Driver.Show());
            app.Driver.Tap("Hoops Bracket");
            Assert.True(await Eventually.True(() => app.Driver.ShowNow().Contains("label \"CHAMPIONSHIP\"") && app.Backend.SubscribedChannels.Contains("pools-pool-hoops-bracket")), app.Driver.Show());

            // The pool's details cover the entry, then close.
            app.Driver.Tap("Details");
            Assert.True(await Eventually.True(() => !app.Backend.SubscribedChannels.Contains("pools-pool-hoops-bracket")), app.Driver.Show());
            app.Driver.Execute("back");

            Assert.True(await Eventually.True(() => app.Backend.SubscribedChannels.Contains("pools-pool-hoops-bracket")), app.Driver.Show());
        }
    }
}
