using System;
using System.Threading.Tasks;
using ALVITIA.Betting.EventDetails;
using ALVITIA.Gaming;
using ALVITIA.Gaming.Api.LivestreamApi;
using ALVITIA.Gaming.Builders.EventDetailsConnector;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Inf.Native.Interfaces;
using ALVITIA.Native.Interfaces;
using ALVITIA.Tests.Gaming;
using Xunit;
using StreamState = ALVITIA.Betting.EventDetails.LiveStreamModel.StreamState;

namespace ALVITIA.Tests.Betting
{
    /// <summary>
    /// An event's live stream on the gaming app's own sign-in, profile and stream address modules
    /// (no page of the tree shows it yet: the event details model that holds it is built by none).
    /// </summary>
    public class LiveStreamTests
    {
        [Fact]
        public async Task AFundedUserPlaysTheEventsStreamOthersAreAskedToLogInOrDepositAndAMissingStreamOffersARetry()
        {
            using var app = new GamingAppOnBackend { Credentials = ("demo", "Passw0rd1") };
            app.Driver.Start();
            app.Backend.LiveStreams["ev1"] = "https://streams.test/ev1.m3u8";
            var service = new LiveStreamService(app.Get<INavigationContext>(), app.Get<ILivestreamApiClient>(),
                app.Get<IAuthenticationModule>(), app.Get<IUserProfileModule>());
            var stream = new LiveStreamModel(service, "ev1");
            Assert.Equal(StreamState.Login, stream.State.Value);

            app.Backend.WagerBalance = 0m;
            Assert.True(await app.Get<IUserSessionModule>().VerifyUserSession(app.App, "LoginButtonFlow", forceLogin: true));
            await app.Get<IUserProfileModule>().UpdateAndGetUserInfoAsync();
            stream.Refresh();
            Assert.Equal(StreamState.Deposit, stream.State.Value);

            app.Backend.WagerBalance = 50m;
            await app.Get<IUserProfileModule>().UpdateAndGetUserInfoAsync();
            stream.Refresh();
            Assert.Equal(StreamState.ReadyToPlay, stream.State.Value);
            await stream.PressButton();
            Assert.Equal(StreamState.Playing, stream.State.Value);
            Assert.Equal(new Uri("https://streams.test/ev1.m3u8"), stream.Stream.Value);

            var missing = new LiveStreamModel(service, "ev2");
            await missing.PressButton();
            Assert.Equal(StreamState.TryAgain, missing.State.Value);
        }
    }
}
