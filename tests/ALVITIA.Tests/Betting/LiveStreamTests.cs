using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading.Tasks;
using ALVITIA.Backend;
using ALVITIA.Betting.EventDetails;
using ALVITIA.Gaming.Api.LivestreamApi;
using ALVITIA.Gaming.Builders.EventDetailsConnector;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Native.Api.Dashes;
using ALVITIA.Native.Api.Encore.Contracts;
using ALVITIA.Native.Interfaces;
using ALVITIA.Native.Models;
using Xunit;
using StreamState = ALVITIA.Betting.EventDetails.LiveStreamModel.StreamState;

namespace ALVITIA.Tests.Betting
{
    public class LiveStreamTests : IDisposable
    {
        /// <summary>The signed-in state and the profile with its balance, as the host holds them.</summary>
        public class User : DispatchProxy
        {
            public bool LoggedIn;
            public UserProfileModel Profile;

            protected override object Invoke(MethodInfo targetMethod, object[] args) =>
                targetMethod.Name == "get_IsLoggedIn" ? LoggedIn
                : targetMethod.Name == "get_UserProfile" ? Profile
                : null;
        }

        private readonly BackendServer _backend = new BackendServer().Start();

        public void Dispose() => _backend.Dispose();

        private LiveStreamViewModel Stream(string eventId, bool loggedIn, decimal balance)
        {
            var profile = new UserProfileModel(new UserInfoResponse
            {
                Accounts = new List<WalletAccount> { new WalletAccount { CurrencyCode = "USD", ProductBalance = balance } },
            }, UserProfileStatus.LoggedInSuccess);
            var auth = DispatchProxy.Create<IAuthenticationModule, User>();
            ((User)(object)auth).LoggedIn = loggedIn;
            var profiles = DispatchProxy.Create<IUserProfileModule, User>();
            ((User)(object)profiles).Profile = profile;
            ALVITIA.Tests.Native.TestBrand.Ensure();
            var engine = ALVITIA.Tests.Native.TestGamingNetworkEngine.At(_backend.BaseUri);
            var service = new LiveStreamService(null, new LivestreamApiClient(engine, null), auth, profiles);
            return new LiveStreamViewModel(new LiveStreamModel(service, eventId));
        }

        [Fact]
        public async Task AFundedUserPlaysTheEventsStreamOthersAreAskedToLogInOrDepositAndAMissingStreamOffersARetry()
        {
            _backend.LiveStreams["ev1"] = "https://streams.test/ev1.m3u8";
            Assert.Equal(StreamState.Login, Stream("ev1", false, 50m).State);
            Assert.Equal(StreamState.Deposit, Stream("ev1", true, 0m).State);

            var stream = Stream("ev1", true, 50m);
            Assert.Equal(StreamState.ReadyToPlay, stream.State);
            stream.ButtonCommand.Execute(null);
            for (var i = 0; i < 50 && stream.State != StreamState.Playing; i++)
                await Task.Delay(100);
            Assert.Equal(StreamState.Playing, stream.State);
            Assert.Equal(new Uri("https://streams.test/ev1.m3u8"), stream.Stream);

            var missing = Stream("ev2", true, 50m);
            missing.ButtonCommand.Execute(null);
            for (var i = 0; i < 50 && missing.State != StreamState.TryAgain; i++)
                await Task.Delay(100);
            Assert.Equal(StreamState.TryAgain, missing.State);
        }
    }
}
