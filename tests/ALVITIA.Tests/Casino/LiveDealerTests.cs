using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Backend;
using ALVITIA.Casino;
using ALVITIA.Casino.DataStores;
using ALVITIA.Casino.DataStores.GameViewModelDataStore;
using ALVITIA.Casino.EventArgs;
using ALVITIA.Casino.Services.Pusher;
using Xamarin.Forms;
using Xunit;

namespace ALVITIA.Tests.Casino
{
    /// <summary>
    /// Live dealer updates: a live table's tile shows the seats taken from the backend, and the
    /// live lobby messages on the player's casino channel change its seats and close it.
    /// </summary>
    [Collection("Blackjack")]
    public class LiveDealerTests : IDisposable
    {
        private readonly BackendServer _backend = new BackendServer().Start();

        public void Dispose() => _backend.Dispose();

        [Fact]
        public async Task ALiveTablesTileFollowsTheSeatAndClosingMessagesOfTheLobbyChannel()
        {
            var pusher = new CasinoLobbyTests.TestPusher();
            var locator = CasinoStartTests.Start(_backend, new List<Page>(), host => host.RegisterSingle<IPusherService>(pusher));
            await locator.Get<ICasinoModule>().GetLobbyContentViewAsync();
            var table = (await locator.Get<IGameDataStore>().GetCategoriesAsync(2)).Single().Games.Single(g => g.Name == "Live Roulette");
            var tile = locator.Get<IGameViewModelDataStore>().Get(table, new EventTrackingArgs("Live Dealer"));
            var seats = tile.SeatIndicatorLabelText;

            pusher.Send("SeatsUpdated", "{\"GameGuid\":\"" + table.Guid + "\",\"SeatsTaken\":[1,2,4]}");
            var updated = tile.SeatIndicatorLabelText;
            pusher.Send("TableClosed", "{\"GameGuid\":\"" + table.Guid + "\"}");

            Assert.Equal("2/7", seats);
            Assert.Equal("3/7", updated);
            Assert.False(tile.ShouldShowSeatIndicator);
            Assert.True(tile.IsOverlayVisible);
        }
    }
}
