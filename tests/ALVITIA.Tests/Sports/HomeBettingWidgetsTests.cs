using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Gaming.BettingWidgets;
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Gaming.Networking;
using ALVITIA.Gaming.TemplateSelectors;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Native.Api.Widgets;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Utilities.Features;
using ALVITIA.Tests.Gaming;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Sports
{
    /// <summary>
    /// The home page's bet offer widgets: the widget configuration and each widget's market data
    /// from the backend, through the widgets module, the widget list and the app's builder.
    /// </summary>
    [Collection("GamingFeatureFlags")]
    public class HomeBettingWidgetsTests
    {
        [Fact]
        public async Task AnIslandEventWidgetListsItsHeaderScoreboardAndTheEventsGameLines()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();
            FeatureSwitchManager.FeatureFlagLookupDict = new HashSet<FeatureFlag>(new[] { "HomePageWidgets_Enabled", "HomePageMerchandisingWidget_Enabled" }
                .Select(name => new FeatureFlag { Feature = name, State = 1 }));
            try
            {
                var engine = app.Get<IGamingNetworkEngine>();
                var module = new WidgetsModule(null, null, app.Get<IXamarinTracker>(), new WidgetsApiClient(null, engine), new WidgetMarketDataApiClient(null, engine), null, null);
                await module.GetWidgetsAsync(WidgetPage.Home);

                var list = StubPlatform.Invoke(() => new WidgetListAdapter(module.GetHomePageZones(), new BetComponentWidgetModelBuilder(), null,
                    app.Get<IGamingNavigationContext>(), engine, app.Get<IAuthenticationModule>())).FlattenedList;

                // Header, the event's scoreboard, then the one event's game lines (its two rows) and
                // the footer; the merchandising widgets of the other zones add no rows here.
                Assert.Equal("Jets at Bills", Assert.IsType<WidgetHeaderViewModel>(list[0]).Headline);
                Assert.Equal("NY Jets", Assert.IsAssignableFrom<WidgetScoreboardViewModel>(list[1]).EventViewModel.TeamName1);
                var top = list.OfType<ParlayCardTopRowViewModel>().Single();
                Assert.Equal("e-101", top.EventId);
                Assert.Equal("-110", top.FirstColumn.HighlightedText.Replace('\u2212', '-'));
                Assert.Equal("Jets at Bills", Assert.IsType<WidgetFooterViewModel>(list.Last()).Headline);

                var selector = new BettingWidgetTemplateSelector(false);
                var cells = StubPlatform.Invoke(() => new[] { list[0], list.Last() }.Select(row => selector.SelectTemplate(row, null).CreateContent().GetType()).ToList());
                Assert.Equal(new[] { typeof(BettingWidgetTemplateSelector.GenericFastCell<WidgetHeaderView>), typeof(BettingWidgetTemplateSelector.GenericFastCell<WidgetFooterView>) }, cells);
            }
            finally
            {
                FeatureSwitchManager.FeatureFlagLookupDict = null;
            }
        }
    }
}
