using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Native.Utilities;
using ALVITIA.Pools.ViewModels;
using ALVITIA.Tests.Analytics;
using ALVITIA.Tests.Gaming;
using ALVITIA.Tests.Native;
using ALVITIA.Pools.Pages;
using Xunit;

namespace ALVITIA.Tests.Pools
{
    /// <summary>
    /// The pools onboarding the lobby banner opens: the welcome card, then the slides one by one,
    /// and the last slide's button closes it, each step tracked by the started gaming app's tracker
    /// (its events reach the analytics stream).
    /// </summary>
    [Collection("Analytics")]
    public class PoolsOnboardingTests
    {
        private readonly StreamServerFixture _fixture;

        public PoolsOnboardingTests(StreamServerFixture fixture) => _fixture = fixture;

        [Fact]
        public async Task OnboardingRunsFromTheWelcomeCardThroughTheSlidesAndCloses()
        {
            // The onboarding turned on on the developer feature page (its saved override).
            using var app = new GamingAppOnBackend(StartLoadsTests.SavedOverrides("PoolsOnboarding_Enabled"));
            var appId = _fixture.NewApp(maxWaitMs: 100, appId: BrandConfigUtility.GetAppId(), environment: "Production");
            app.Driver.Start();
            await PoolsOnApp.OpenLobby(app);

            // As a user does: the lobby's banner opens the welcome card, whose button starts the slides.
            Assert.True(await Eventually.True(() => app.Driver.ShowNow().Contains("New to Pools?")), app.Driver.Show());
            app.Driver.Tap("New to Pools?");
            Assert.True(await Eventually.True(() => app.Driver.ShowNow().Contains("WELCOME TO POOLS")), app.Driver.Show());
            var onboarding = (PoolsOnboardingViewModel)app.Driver.CurrentPage.BindingContext;
            app.Driver.Tap("Let's Start!");
            Assert.True(onboarding.IsCarouselVisible);
            var slides = onboarding.PoolsOnboardingCarouselViewModel;
            Assert.True(await Eventually.True(() => slides.ItemsSource?.Count == 3));
            app.Driver.Tap("Next");
            app.Driver.Tap("Next");
            Assert.Equal(("Let's Go!", 2), (slides.RightButtonText, slides.Position));

            app.Driver.Tap("Let's Go!");
            Assert.True(await Eventually.True(() => app.Driver.CurrentPage is LobbyPage), app.Driver.Show());
            var expected = new[] { "load_lobby", "open_lobby_banner", "load_lobby", "continue_slides", "continue_slides", "finished_slides" };
            Assert.True(await Eventually.True(() => Steps(appId).SequenceEqual(expected)), string.Join(", ", Steps(appId)));
        }

        private string[] Steps(string appId) => _fixture.EventsOf(appId, 0)
            .Where(e => (string)e["interactable_name"] == "pools_onboarding").Select(e => (string)e["interaction_type"]).ToArray();
    }
}
