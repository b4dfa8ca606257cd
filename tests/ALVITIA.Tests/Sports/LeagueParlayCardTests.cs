using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Betting.Misc;
using ALVITIA.Betting.Models;
using ALVITIA.Gaming.Api.BetOfferApi;
using ALVITIA.Gaming.Builders;
using ALVITIA.Gaming.TemplateSelectors;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Gaming.Views;
using ALVITIA.Gaming.Views.Cells;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Interfaces;
using ALVITIA.Tests.Gaming;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Sports
{
    /// <summary>
    /// A league's game lines as the app reads them from the backend, laid out by the component its
    /// subcategory names (10, the parlay card), each row getting its cell from the list's selector.
    /// </summary>
    public class LeagueParlayCardTests
    {
        [Fact]
        public async Task TheLeaguesGameLinesBecomeAParlayCardAndAnOfferUpdateRepricesItsColumn()
        {
            using var app = new GamingAppOnBackend();
            var client = new BetOfferApiClient(app.Get<INavigationContext>());
            var league = await client.GetEventGroup("88808");
            var subcategory = league.offerCategories.Single().offerSubcategoryDescriptors.Single().offerSubcategory;
            var builder = BetComponentBuilderFactory.Create(subcategory.ComponentId);
            Assert.IsType<BetComponent10Builder>(builder);

            var component = StubPlatform.Invoke(() => builder.BuildBetComponent(league, subcategory, app.Get<IGamingNavigationContext>(),
                app.Get<IAppStorage>(), app.Get<IXamarinTracker>(), BetButtonHostPage.LeaguePage, new AdditionalBetslipTrackingData()));

            // After the component's placeholder, for each event: its header (the columns the offers
            // name), the away/over row, the home/under row and the closing padding.
            Assert.Equal(9, component.Count);
            Assert.IsType<EmptyCellViewModel>(component[0]);
            var header = Assert.IsAssignableFrom<BetComponentViewModel>(component[1]);
            Assert.Equal(new[] { "", "Spread", "Total", "Moneyline" }, header.Columns.ColumnNames);
            Assert.Equal("NY Jets @ BUF Bills", header.EventViewModel.EventName);
            var top = Assert.IsType<ParlayCardTopRowViewModel>(component[2]);
            var bottom = Assert.IsType<ParlayCardBottomRowViewModel>(component[3]);
            Assert.Equal(new[] { "-110", "-105", "+150" }, new[] { top.FirstColumn, top.SecondColumn, top.ThirdColumn }.Select(b => Odds(b)));
            Assert.Equal(new[] { "-110", "-115", "-175" }, new[] { bottom.FirstColumn, bottom.SecondColumn, bottom.ThirdColumn }.Select(b => Odds(b)));
            Assert.Equal("e-102", Assert.IsType<ParlayCardTopRowViewModel>(component[6]).EventId);

            var selector = new BetComponentListMemberTemplateSelector();
            var cells = StubPlatform.Invoke(() => component.Select(row => selector.SelectTemplate(row, null).CreateContent().GetType()).ToList());
            Assert.Equal(new[] { typeof(EmptyCell), typeof(EventHeaderCell), typeof(ParlayCardTopRow), typeof(ParlayCardBottomRow), typeof(EndOfListPadding) }, cells.Take(5));

            // The moneyline moves: the update reprices the column in the rows already listed.
            app.Backend.LeagueEvents["88808"][0].GameLines[2] = ("Moneyline", null, "+165", "-190");
            league = await client.GetEventGroup("88808");
            var moneyline = league.offerCategories.Single().offerSubcategoryDescriptors.Single().offerSubcategory.Offers[0][2];
            StubPlatform.Invoke(() => builder.UpdateComponent(moneyline, league.events[0], "Game", 10, 4518, app.Get<IGamingNavigationContext>(),
                component, app.Get<IAppStorage>(), app.Get<IXamarinTracker>()));
            Assert.Same(top, component[2]);
            Assert.Equal("+165", Odds(top.ThirdColumn));
            Assert.Equal("-190", Odds(bottom.ThirdColumn));
            Assert.Equal("-110", Odds(top.FirstColumn));
        }

        /// <summary>The odds a button shows (the app writes a minus as the typographic sign).</summary>
        private static string Odds(BetButtonViewModel button) => button.HighlightedText.Replace('\u2212', '-');
    }
}
