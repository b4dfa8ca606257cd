using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Gaming;
using ALVITIA.Gaming.Api.MissionsApi;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Tests.Gaming;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Sports
{
    /// <summary>
    /// The rewards page's missions tab lists the signed-in user's missions from the backend, each
    /// in the state the user has it, with its progress; signed out there are none.
    /// </summary>
    public class MissionsTests
    {
        [Fact]
        public async Task TheMissionsTabListsTheUsersMissionsByStateOnceSignedIn()
        {
            using var app = new GamingAppOnBackend();
            app.Driver.Start();
            var missions = StubPlatform.Invoke(() => new MissionsViewModel());
            await missions.UpdateMissions();
            Assert.Empty(missions.UserMissions);
            Assert.True(missions.IsAvailableEmptyState);

            app.Credentials = ("demo", "Passw0rd1");
            Assert.True(await app.Get<IUserSessionModule>().VerifyUserSession(app.App, "LoginButtonFlow", forceLogin: true));
            // Signing in reloads the tab by itself.
            for (var i = 0; i < 200 && missions.UserMissions.Count == 0; i++)
                await Task.Delay(50);

            // The expired mission is left out.
            Assert.Equal(new[] { ("Three bets", MissionState.Assigned), ("First casino play", MissionState.Available), ("Welcome bet", MissionState.Completed) },
                missions.UserMissions.Select(m => (m.Title, m.MissionState)));
            Assert.Equal(1, missions.AvailableMissionCount);
            Assert.True(missions.IsActiveMissionsVisible && missions.IsCompletedMissionsVisible);
            var assigned = missions.UserMissions[0];
            Assert.Equal((2, 3), (assigned.Progress, assigned.Goal));
            Assert.Equal((1, 1), (missions.UserMissions[2].Progress, missions.UserMissions[2].Goal));
            Assert.NotNull(missions.UserMissions[1].BonusOfferViewCTACommand);
        }
    }
}
