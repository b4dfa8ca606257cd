using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Backend;
using ALVITIA.Gaming.ProductConfig;
using ALVITIA.Inf.Native.ServiceLocator;
using ALVITIA.Native;
using ALVITIA.Native.Api.Scout;
using ALVITIA.Native.Api.TrendingBets;
using ALVITIA.Native.Api.Widgets;
using ALVITIA.Native.Api.Widgets.Contracts;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Models.MerchandizingWidget;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Native.ViewModels;
using Xunit;

namespace ALVITIA.Tests.Native
{
    /// <summary>
    /// The widgets module loading the home, league and event pages' widgets from the widget
    /// configuration service of the backend replacement, and the merchandising widgets it builds.
    /// </summary>
    public class WidgetsModuleTests : IDisposable
    {
        /// <summary>Makes the plain card view models, as the app's factory does with its own types.</summary>
        private class CardFactory : IWidgetsViewModelFactory
        {
            public ContentCardViewModel CreateWidgetContentCardViewModel(ContentCard contentCard, ICalculateBetService calculateBetService, IBetSlipService betSlipService,
                IXamarinTracker xamarinTracker, ITrendingBetsApiClient trendingClient, int rank, Widget widget, string eventId = null, string eventGroupId = null, string widgetPage = null)
            {
                var card = new ContentCardViewModel(contentCard, calculateBetService, betSlipService, xamarinTracker, trendingClient, rank, widget, widgetPage: widgetPage);
                _ = card.LoadBetCountAsync(trendingClient);
                return card;
            }

            public CardOddsComponentViewModel CreateCardOddsComponentViewModel(CardBetModel cardBetModel) => new CardOddsComponentViewModel(cardBetModel);
        }

        /// <summary>Prices a parlay of known picks at +100 a leg; a pick it doesn't know makes no bet.</summary>
        private class Pricing : ICalculateBetService
        {
            public Task<CalculatedBet> CalculateBet(ContentCardSelection[] selections, ContentCardSelection[] sgpSelections)
            {
                var all = selections.Concat(sgpSelections).ToList();
                var valid = all.Count > 0 && all.All(selection => selection.SelectionId.StartsWith("S-"));
                return Task.FromResult(new CalculatedBet { IsValidBet = valid, DisplayOdds = valid ? $"+{(Math.Pow(2, all.Count) - 1) * 100}" : null });
            }
        }

        private class Slip : IBetSlipService
        {
            public List<string> Selections { get; } = new List<string>();
            public List<SgpSelection> SgpSelections { get; } = new List<SgpSelection>();
            public EventHandler<Tuple<List<string>, List<SgpSelection>>> SelectionsChanged { get; set; }
            public void AddSelections(ContentCardSelection[] selections, ContentCardSelection[] sgpSelections, string contentCardKey, string widgetKey, string zoneKey, string widgetPage)
            {
                Selections.AddRange(selections.Select(selection => selection.SelectionId));
                SelectionsChanged?.Invoke(this, Tuple.Create(Selections, SgpSelections));
            }
            public void RemoveSelections(ContentCardSelection[] selections, ContentCardSelection[] sgpSelections)
            {
                Selections.RemoveAll(id => selections.Any(selection => selection.SelectionId == id));
                SelectionsChanged?.Invoke(this, Tuple.Create(Selections, SgpSelections));
            }
            public void OpenBetSlipFromCard(int numSelections) { }
            public void OpenBetSlip() { }
        }

        private readonly BackendServer _backend = new BackendServer().Start();
        private readonly string _previousSite = ProductConfigurationModule.DefaultSiteExperience;

        public WidgetsModuleTests()
        {
            TestBrand.Ensure();
            ProductConfigurationModule.DefaultSiteExperience = "US-NJ-SB";
            FeatureSwitchManager.FeatureFlagLookupDict = new HashSet<FeatureFlag>(new[]
            {
                "HomePageWidgets_Enabled", "HomePageMerchandisingWidget_Enabled", "LeaguePageWidgets_Enabled", "LeagueMerchandisingWidget_Enabled",
                "EventPageWidgets_Enabled", "EventPageMerchandisingWidget_Enabled", "HomePageFeaturedPlayers_Enabled",
            }.Select(name => new FeatureFlag { Feature = name, State = 1 }));
        }

        public void Dispose()
        {
            FeatureSwitchManager.FeatureFlagLookupDict = null;
            ProductConfigurationModule.DefaultSiteExperience = _previousSite;
            _backend.Dispose();
        }

        [Fact]
        public async Task LoadsTheHomeLeagueAndEventWidgetsOfTheSiteExperience()
        {
            var engine = TestGamingNetworkEngine.At(_backend.BaseUri);
            var locator = new DependencyLocator();
            locator.RegisterSingle<IScoutApiClient>(new ScoutApiClient(engine, null));
            NativeApp.InitializeInstance(locator, () => "US-NJ");
            var module = new WidgetsModule(null, new Pricing(), new RecordingTracker(), new WidgetsApiClient(null, engine), null, new CardFactory(),
                new TrendingBetsApiClient(engine, null));

            module.BeginInitialLoad();
            await module.FinishInitialLoad();

            // Home: five zones, each with its enabled widgets; the switched-off one is left out.
            var zones = module.GetHomePageZones();
            Assert.Equal(new[] { "featured", "hero", "parlays", "promos", "props" }, zones.Keys.Select(zone => zone.ZoneKey).OrderBy(key => key));
            Assert.Equal(new[] { "W-promos" }, zones.Single(zone => zone.Key.ZoneKey == "promos").Value.Select(widget => widget.WidgetKey));
            Assert.Equal(3, module.GetCachedFeaturedPlayers().FeaturedPlayersAllLeagues.Count);

            var slip = new Slip();
            var home = await module.GetMerchandizingWidgetsForPageAsync(WidgetPage.Home, slip);
            var hero = home.Single(widget => widget.WidgetKey == "W-hero");
            // The ended card is gone; the rest show highest sort order first, priced.
            Assert.Equal(new[] { "Celtics combo", "NFL and NBA parlay" }, hero.Cards.Select(card => card.Title));
            Assert.Equal("+300", hero.Cards[0].OddsComponentViewModel.DisplayOdds);
            Assert.Equal(new[] { "BOS Celtics -3.5", "J. Tatum O 27.5 Points" }, hero.Cards[0].Selections.Select(selection => selection.SelectionName));
            Assert.True(await Eventually.True(() => hero.Cards[1].BetCount == 3));
            Assert.Equal(MerchandizingWidgetViewModel.DefaultHeight, hero.Height);

            // Tapping a card's odds puts its picks in the bet slip and marks it selected.
            hero.Cards[0].OddsComponentViewModel.OnSelectCommand.Execute(null);
            Assert.Equal(new[] { "S-2", "S-3" }, slip.Selections);
            Assert.True(await Eventually.True(() => hero.Cards[0].OddsComponentViewModel.IsSelected));

            // League and event pages load in the background after the initial load.
            List<MerchandizingWidgetViewModel> league = null, eventPage = null;
            Assert.True(await Eventually.True(() =>
                (league = module.GetMerchandizingWidgetsForPageAsync(WidgetPage.League, slip, "42648").Result) != null &&
                (eventPage = module.GetMerchandizingWidgetsForPageAsync(WidgetPage.Event, slip, "E-2001").Result) != null));
            Assert.Equal(new[] { "NBA parlay" }, league.Single().Cards.Select(card => card.Title));
            Assert.Equal(new[] { "Celtics game parlay" }, eventPage.Single().Cards.Select(card => card.Title));
            Assert.Null(await module.GetMerchandizingWidgetsForPageAsync(WidgetPage.Event, slip, "E-9999"));

            Assert.Contains("GET /sportsbook/configuration/widgets/us-nj-sb/home/v1/widgets.json", _backend.Received);
        }
    }
}
