using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Gaming.DataStructures;
using ALVITIA.Gaming.Pages;
using ALVITIA.Tests.Gaming;
using ALVITIA.Tests.Native;
using Xunit;

namespace ALVITIA.Tests.Sports
{
    /// <summary>
    /// The event page's alternate spread (the move-the-line carousel, on the main line): a market
    /// pushed on the league's channel without the main line closes that line's carousel item and
    /// its bet buttons, and the carousel moves off the closed line; its view less folds the lines
    /// back and leaves the market shown.
    /// </summary>
    public class AlternateLineCarouselTests
    {
        [Fact]
        public async Task ALineDroppedFromThePushedMarketClosesAndTheCarouselMovesOff()
        {
            // Move the line turned on on the developer feature page (its saved override).
            using var app = new GamingAppOnBackend(StartLoadsTests.SavedOverrides("MoveTheLine_Enabled"));
            app.Backend.AlternateSpreadEvents.Add("e-101");
            app.Driver.Start();
            app.Driver.Execute("open exampleapp://sb/event/e-101");
            MTLCarouselViewModel carousel = null;
            Assert.True(await Eventually.True(() => (carousel = (app.Driver.CurrentPage as EventPage)?.Content.BindingContext is EventDetailPageViewModel page
                ? page.MasterList?.OfType<BetComponent>().SelectMany(component => component).OfType<MTLCarouselViewModel>().FirstOrDefault() : null) != null), app.Driver.Show());
            Assert.Equal(CarouselState.None, carousel.CarouselState);
            Assert.Equal(1, carousel.DkCarouselViewModel.SelectedPosition);
            Assert.Equal("e-101-alt-spread-2", carousel.MTLOddsButtonRow.OutcomeOne.OutcomeModel.providerOutcomeId);
            Assert.True(await Eventually.True(() => app.Backend.SubscribedChannels.Contains("eventgroupv2-88808")));

            var update = "{\"eventGroupId\":88808,\"publishedAt\":1,\"data\":[{\"providerOfferId\":\"e-101-alt-spread\",\"eventId\":\"e-101\",\"isOpen\":true,\"isSuspended\":false,"
                + "\"outcomes\":[{\"providerOutcomeId\":\"e-101-alt-spread-0\",\"oddsAmerican\":\"-130\",\"oddsDecimal\":1.77},{\"providerOutcomeId\":\"e-101-alt-spread-1\",\"oddsAmerican\":\"+110\",\"oddsDecimal\":2.1}]}]}";
            Assert.Equal(1, await app.Backend.PublishAsync("eventgroupv2-88808", "offer-updated", update));

            Assert.True(await Eventually.True(() => carousel.DkCarouselViewModel.Items[1].CarouselItemState == CarouselState.Closed));
            Assert.Equal(0, carousel.DkCarouselViewModel.SelectedPosition);
            Assert.Equal("e-101-alt-spread-0", carousel.MTLOddsButtonRow.OutcomeOne.OutcomeModel.providerOutcomeId);
            Assert.True(carousel.IsSwipeEnabled);
        }

        [Fact]
        public async Task ViewLessFoldsTheAlternateSpreadBackWithoutHidingIt()
        {
            using var app = new GamingAppOnBackend(StartLoadsTests.SavedOverrides("MoveTheLine_Enabled"));
            app.Backend.AlternateSpreadEvents.Add("e-101");
            app.Driver.Start();
            app.Driver.Execute("open exampleapp://sb/event/e-101");
            Assert.True(await Eventually.True(() => app.Driver.Show().Contains("View more")), app.Driver.Show());

            Assert.Contains("View less", app.Driver.Execute("tap View more"));
            app.Driver.Execute("tap View less");

            // The spread's lines fold back behind its view more; the market itself stays open.
            var shown = app.Driver.Show();
            Assert.True(shown.Contains("View more") && !shown.Contains("View less"), shown);
        }
    }
}
