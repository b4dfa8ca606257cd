using System;
using System.Threading;
using ALVITIA.Backend;
using ALVITIA.Inf.Native.Misc;
using ALVITIA.SportingEvents.Api.TeamLogos;
using ALVITIA.SportingEvents.Misc;
using ALVITIA.SportingEvents.Repositories;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Sports
{
    public class TeamLogosTests : IDisposable
    {
        private readonly BackendServer _backend = new BackendServer().Start();

        public void Dispose() => _backend.Dispose();

        private static void ChangeSiteExperienceAndWait(string siteExperience)
        {
            using var updated = new ManualResetEventSlim();
            var subscriber = new object();
            MessagingCenter.Subscribe<Application, bool>(subscriber, DKSportingEventsMessagingCenterKeys.TeamLogosUpdated.ToString(), (app, done) => updated.Set());
            MessagingCenter.Send(Application.Current, MessagingCenterKeys.SiteExperienceUpdated.ToString(), siteExperience);
            Assert.True(updated.Wait(TimeSpan.FromSeconds(10)));
            MessagingCenter.Unsubscribe<Application, bool>(subscriber, DKSportingEventsMessagingCenterKeys.TeamLogosUpdated.ToString());
        }

        [Fact]
        public void LogosLoadOnASiteExperienceChangeAndRefreshOnTheNext()
        {
            StubPlatform.Init();
            if (Application.Current == null) Application.Current = new Application();
            var engine = SportsEngine.For(_backend.BaseUri);
            var repository = new TeamLogosRepository(engine, new TeamLogosApiClient(engine, null));
            Assert.Null(repository.GetLogoUrl("88808", "Kansas City Chiefs"));

            ChangeSiteExperienceAndWait("US-NJ-SB");

            var prefix = _backend.BaseUri + "static";
            Assert.Equal(prefix + "/logos/provider/2/88808/kc.png", repository.GetLogoUrl("88808", "Kansas City Chiefs"));
            Assert.Equal(prefix + "/logos/provider/2/42648/bos.png", repository.GetLogoUrl("Boston Celtics"));
            Assert.Equal("@", repository.GetMiddleTerm("88808"));
            Assert.Null(repository.GetLogoUrl("88808", "Boston Celtics"));

            _backend.SetTeamLogo("88808", "Kansas City Chiefs", "/logos/provider/2/88808/kc2.png");
            ChangeSiteExperienceAndWait("US-PA-SB");

            Assert.Equal(prefix + "/logos/provider/2/88808/kc2.png", repository.GetLogoUrl("88808", "Kansas City Chiefs"));
            Assert.Contains(_backend.Received, r => r == "GET /static/logos/provider/2/logos.json");
        }
    }
}
