using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Native.Models.MerchandizingWidget;
using ALVITIA.Tests.Gaming;
using Xunit;

namespace ALVITIA.Tests.Native
{
    /// <summary>
    /// The started app's home feed as its widgets module loads it from the widget configuration
    /// service of the backend replacement, and the merchandising widgets it builds.
    /// </summary>
    public class WidgetsModuleTests
    {
        /// <summary>
        /// Each zone of the site experience has its tab; the hero zone's cards show highest sort
        /// order first (the ended one gone), priced, with their bet counts; a tap on a card's odds
        /// puts its picks in the bet slip.
        /// </summary>
        [Fact]
        public async Task TheHomeWidgetsOfTheSiteExperienceLoadAndACardsOddsFillTheBetSlip()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();
            var hero = "label \"Celtics combo\"[^=]*label \"BOS Celtics -3.5\"[^=]*label \"J. Tatum O 27.5 Points\"[^=]*label \"\\+650\"[^=]*"
                + "label \"NFL and NBA parlay\"[^=]*label \"3 people placed this bet\"";
            Assert.True(await Eventually.True(() => Regex.IsMatch(app.Driver.ShowNow(), hero)), app.Driver.Show());
            Assert.DoesNotContain("Last week's parlay", app.Driver.Show());
            var home = (HomePageViewModel)app.Driver.CurrentPage.BindingContext;
            Assert.Equal(new[] { "featured", "hero", "parlays", "promos", "props" }, home.ZoneTabs.Select(tab => tab.TabId).OrderBy(id => id));
            Assert.Contains("GET /sportsbook/configuration/widgets/us-nj-sb/home/v1/widgets.json", app.Backend.Received);

            app.Driver.Tap("+650");
            var slip = app.Get<IBetSlipService>();
            Assert.True(await Eventually.True(() => slip.Selections.SequenceEqual(new[] { "1002", "1003" })), string.Join(",", slip.Selections));
        }
    }
}
