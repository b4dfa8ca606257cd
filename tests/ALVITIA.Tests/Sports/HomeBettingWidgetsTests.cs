using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Tests.Gaming;
using ALVITIA.Tests.Native;
using Xunit;

namespace ALVITIA.Tests.Sports
{
    /// <summary>
    /// The home page's bet offer widgets as the started app shows them: the widget configuration
    /// and each widget's market data from the backend, each row in the cell its selector picks.
    /// </summary>
    public class HomeBettingWidgetsTests
    {
        [Fact]
        public async Task AnIslandEventWidgetShowsItsHeaderScoreboardAndTheEventsGameLines()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();
            Assert.True(await Eventually.True(() => app.Driver.ShowNow().Contains("Jets at Bills")));
            var shown = app.Driver.Show();

            // Header, the event's scoreboard, the game lines' odds, then the footer's link; and the
            // merchandising widgets' priced cards in their zones.
            var order = new[] { "label \"Jets at Bills\"", "label \"NY Jets\"", "label \"BUF Bills\"", "label \"+150\"", "button \"Jets at Bills\"", "label \"Chiefs to win\"" }
                .Select(text => shown.IndexOf(text)).ToList();
            Assert.DoesNotContain(-1, order);
            Assert.Equal(order.OrderBy(index => index), order);
        }
    }
}
