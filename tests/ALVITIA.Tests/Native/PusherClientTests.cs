using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Tests.Gaming;
using Xunit;

namespace ALVITIA.Tests.Native
{
    /// <summary>
    /// The app's pusher client against the backend replacement's push channels, reached through
    /// the brand config's pusher keys for the engine's environment (a page's pushes reaching it:
    /// LeagueParlayCardTests, EventPusherTests).
    /// </summary>
    [Collection("GamingFeatureFlags")]
    public class PusherClientTests
    {
        /// <summary>
        /// The lazy client (turned on on the developer feature page, its saved override) connects
        /// once the home feed's widgets take their leagues' channels and carries every page's
        /// channels on that one connection; the event page's channel goes when the page is left.
        /// </summary>
        [Fact]
        public async Task LazyClientCarriesThePagesChannelsOnOneConnectionAndDropsALeftPagesChannel()
        {
            using var app = new GamingAppOnBackend(StartLoadsTests.SavedOverrides("LazyConnectingPusherClient_Enabled"));
            app.Driver.Start();
            Assert.True(await Eventually.True(() => app.Backend.SubscribedChannels.Contains("eventgroup-event-88808")), app.Driver.Show());

            app.Driver.Execute("open exampleapp://sb/event/e-101");
            Assert.True(await Eventually.True(() => app.Backend.SubscribedChannels.Contains("eventgroupv2-88808")), app.Driver.Show());
            Assert.Single(app.Backend.PushConnections);

            app.Driver.Execute("back");
            Assert.True(await Eventually.True(() => !app.Backend.SubscribedChannels.Contains("eventgroupv2-88808")), string.Join(", ", app.Backend.SubscribedChannels));
            Assert.Contains("eventgroup-event-88808", app.Backend.SubscribedChannels);
            Assert.Single(app.Backend.PushConnections);
        }
    }
}
