using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using ALVITIA.Gaming;
using ALVITIA.Gaming.Utilities;
using ALVITIA.Native.Api.SportingEvents.Contracts;
using ALVITIA.SportingEvents.ViewModels;
using ALVITIA.Tests.Gaming;
using ALVITIA.Tests.Native;
using Xunit;

namespace ALVITIA.Tests.Sports
{
    /// <summary>
    /// The app's event view-model cache hands out one view model per event and view mode, and a
    /// live score pushed on the live channel, which the In-Game tab subscribes, reaches it and the
    /// game's rows on that tab.
    /// </summary>
    public class EventPusherTests
    {
        [Fact]
        public async Task OneViewModelPerEventTakesTheLiveScorePushedForIt()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();
            var game = new Event { EventId = "180001", ProviderId = 2, Name = "BUF Bills @ NY Jets", TeamName1 = "BUF Bills", TeamName2 = "NY Jets",
                EventStatus = new EventStatus { State = "STARTED", FirstTeamScore = "0", SecondTeamScore = "0" } };
            var viewModel = App.EventViewModelFactory.GetViewModel(game, EventViewMode.Header);
            Assert.Same(viewModel, App.EventViewModelFactory.GetViewModel(game, EventViewMode.Header));
            Assert.NotSame(viewModel, App.EventViewModelFactory.GetViewModel(game, EventViewMode.Condensed));

            // The In-Game tab takes the live channel; the score pushed there shows on the game's
            // rows, each team's beside its name.
            app.Driver.Tap("In-Game");
            Assert.True(await Eventually.True(() => app.Backend.SubscribedChannels.Contains(BetOffersPusherClient.LiveChannel)
                && app.Driver.ShowNow().Contains("label \"BUF Bills\"")), app.Driver.Show());
            Assert.DoesNotMatch("label \"BUF Bills\"\\s+label\\s+label \"", app.Driver.Show());
            var update = "[{\"eventGroupId\":88808,\"publishedAt\":1,\"data\":[{\"eventId\":\"180001\",\"providerId\":2,\"name\":\"BUF Bills @ NY Jets\","
                + "\"teamName1\":\"BUF Bills\",\"teamName2\":\"NY Jets\",\"eventStatus\":{\"state\":\"STARTED\",\"homeTeamScore\":\"7\",\"awayTeamScore\":\"3\"}}]}]";
            Assert.Equal(1, await app.Backend.PublishAsync(BetOffersPusherClient.LiveChannel, "event-updated", update));

            Assert.True(await Eventually.True(() => Regex.IsMatch(app.Driver.ShowNow(), "label \"BUF Bills\"\\s+label\\s+label \"7\"")), app.Driver.Show());
            Assert.Matches("label \"NY Jets\"\\s+label\\s+label \"3\"", app.Driver.Show());
            Assert.Equal("7", viewModel.FirstTeamScore);
            Assert.Same(viewModel, App.EventViewModelFactory.GetViewModelByEventId("180001"));
        }
    }
}
