using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Backend;
using ALVITIA.Tests.Gaming;
using Xunit;

namespace ALVITIA.Tests.Betting
{
    /// <summary>
    /// The home feed's merchandising cards price their picks through the gaming app's wager service
    /// (same game cards with the same game parlay flag saved on the developer page).
    /// </summary>
    [Collection("BetSlip")]
    public class CalculateBetServiceTests
    {
        [Fact]
        public async Task ACardsPickIsPricedAsASingleAndASameGameCardAsOneComboThroughSgpx()
        {
            using var app = new GamingAppOnBackend(StartLoadsTests.SavedOverrides("SameGameParlay_Enabled"));
            app.Backend.Widgets[("us-nj-sb", "home")].Single(widget => widget.Key == "W-featured").Cards.Add(new BackendServer.StoredContentCard
            {
                Key = "P-SGP", Title = "Same games", Subtitle = "Tonight", BetType = "SGP", SortOrder = 1,
                Selections = { ("1001", "KC Chiefs ML", "E-1001", "88808"), ("1002", "BOS Celtics -3.5", "E-2001", "42648"), ("1003", "J. Tatum O 27.5 Points", "E-2001", "42648") },
            });
            app.Driver.Start();

            string Card(string title)
            {
                var shown = app.Driver.ShowNow();
                var at = shown.IndexOf("label \"" + title + "\"");
                return at < 0 ? "" : shown.Substring(at, shown.IndexOf("\nitem", at) - at);
            }
            // The single at its pick's price; the same game card's two events' groups as one combo.
            Assert.True(await HeaderTests.Eventually(() => Card("Chiefs to win").Contains("label \"-110\"") && Card("Same games").Contains("label \"+1333\"")), app.Driver.Show());
            Assert.Contains("POST /api/wager/v1/calculatebets/sgpx", app.Backend.Received);
        }
    }
}
