using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using ALVITIA.Gaming;
using ALVITIA.Gaming.Utilities;
using ALVITIA.SportingEvents.ViewModels;
using ALVITIA.Tests.Gaming;
using ALVITIA.Tests.Native;
using Xunit;

namespace ALVITIA.Tests.Sports
{
    /// <summary>
    /// The app's event view-model cache hands out one view model per event and view mode, and a
    /// live score pushed on the live channel, which the In-Game tab subscribes, reaches it and the
    /// game's rows and header row on that tab.
    /// </summary>
    public class EventPusherTests
    {
        [Fact]
        public async Task OneViewModelPerEventTakesTheLiveScorePushedForIt()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();

            // The In-Game tab loads the live games from the backend and takes the live channel; the
            // game's rows show each team's name, with no score beside it yet.
            app.Driver.Tap("In-Game");
            Assert.True(await Eventually.True(() => app.Backend.SubscribedChannels.Contains(BetOffersPusherClient.LiveChannel)
                && app.Driver.ShowNow().Contains("label \"BUF Bills\"")), app.Driver.Show());
            Assert.DoesNotMatch("label \"BUF Bills\"\\s+label\\s+label \"", app.Driver.Show());
            // The rows' view model is the app's one for that game and its view mode; another mode gets its own.
            var viewModel = App.EventViewModelFactory.GetViewModelByEventId("180001");
            Assert.Same(viewModel, App.EventViewModelFactory.GetViewModel(viewModel.EventModel, viewModel.ViewMode));
            Assert.NotSame(viewModel, App.EventViewModelFactory.GetViewModel(viewModel.EventModel,
                viewModel.ViewMode == EventViewMode.Condensed ? EventViewMode.Header : EventViewMode.Condensed));

            // The score pushed on the live channel shows on the game's rows, each team's beside its name.
            var update = "[{\"eventGroupId\":88808,\"publishedAt\":1,\"data\":[{\"eventId\":\"180001\",\"providerId\":2,\"name\":\"BUF Bills @ NY Jets\","
                + "\"teamName1\":\"BUF Bills\",\"teamName2\":\"NY Jets\",\"eventStatus\":{\"state\":\"STARTED\",\"period\":\"Q2\",\"minute\":7,\"second\":5,\"homeTeamScore\":\"7\",\"awayTeamScore\":\"3\"},"
                + "\"eventScorecard\":{\"scoreCards\":[{\"intervalName\":\"1\",\"intervalNumber\":1,\"firstTeamScore\":\"7\",\"secondTeamScore\":\"0\"},"
                + "{\"intervalName\":\"2\",\"intervalNumber\":2,\"firstTeamScore\":\"0\",\"secondTeamScore\":\"3\"}]}}]}]";
            Assert.Equal(1, await app.Backend.PublishAsync(BetOffersPusherClient.LiveChannel, "event-updated", update));

            Assert.True(await Eventually.True(() => Regex.IsMatch(app.Driver.ShowNow(), "label \"BUF Bills\"\\s+label\\s+label \"7\"")), app.Driver.Show());
            Assert.Matches("label \"NY Jets\"\\s+label\\s+label \"3\"", app.Driver.Show());
            // The game's header row above them shows its scores by interval and its clock.
            Assert.Matches("label \"NY JETS\"\\s+label\\s+label \"1\"\\s+label \"7\"\\s+label \"0\"\\s+label \"2\"\\s+label \"0\"\\s+label \"3\"[^=]*label \"Q2 7:05\"", app.Driver.Show());
            Assert.Equal("7", viewModel.FirstTeamScore);
            Assert.Same(viewModel, App.EventViewModelFactory.GetViewModelByEventId("180001"));
        }
    }
}
