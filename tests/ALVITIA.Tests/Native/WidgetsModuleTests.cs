using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Native.Api.Widgets;
using ALVITIA.Native.Models.MerchandizingWidget;
using ALVITIA.Native.ViewModels;
using ALVITIA.Tests.Gaming;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Native
{
    /// <summary>
    /// The started app's widgets module, as its home page loads it from the widget configuration
    /// service of the backend replacement, and the merchandising widgets it builds.
    /// </summary>
    public class WidgetsModuleTests
    {
        [Fact]
        public async Task TheHomeWidgetsOfTheSiteExperienceLoadAndACardsOddsFillTheBetSlip()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();
            var module = app.Get<WidgetsModule>();
            Assert.True(await Eventually.True(() => module.GetHomePageZones().Count > 0));

            // Each zone with its enabled widgets; the switched-off one is left out.
            var zones = module.GetHomePageZones();
            Assert.Equal(new[] { "featured", "hero", "parlays", "promos", "props" }, zones.Keys.Select(zone => zone.ZoneKey).OrderBy(key => key));
            Assert.Equal(new[] { "W-promos" }, zones.Single(zone => zone.Key.ZoneKey == "promos").Value.Select(widget => widget.WidgetKey));
            Assert.Equal(3, module.GetCachedFeaturedPlayers().FeaturedPlayersAllLeagues.Count);
            Assert.Contains("GET /sportsbook/configuration/widgets/us-nj-sb/home/v1/widgets.json", app.Backend.Received);

            var slip = app.Get<IBetSlipService>();
            var home = await module.GetMerchandizingWidgetsForPageAsync(WidgetPage.Home, slip);
            var hero = home.Single(widget => widget.WidgetKey == "W-hero");
            // The ended card is gone; the rest show highest sort order first, priced.
            Assert.Equal(new[] { "Celtics combo", "NFL and NBA parlay" }, hero.Cards.Select(card => card.Title));
            Assert.Equal(new[] { "BOS Celtics -3.5", "J. Tatum O 27.5 Points" }, hero.Cards[0].Selections.Select(selection => selection.SelectionName));
            Assert.Equal("+650", hero.Cards[0].OddsComponentViewModel.DisplayOdds);
            Assert.True(await Eventually.True(() => hero.Cards[1].BetCount == 3));
            Assert.Equal(MerchandizingWidgetViewModel.DefaultHeight, hero.Height);

            // Tapping a card's odds puts its picks in the bet slip and marks it selected.
            StubPlatform.Invoke(() => hero.Cards[0].OddsComponentViewModel.OnSelectCommand.Execute(null));
            Assert.True(await Eventually.True(() => hero.Cards[0].OddsComponentViewModel.IsSelected));
            Assert.Equal(new[] { "1002", "1003" }, slip.Selections);
        }
    }
}
