using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Native.Utilities;
using ALVITIA.Pools.ViewModels;
using ALVITIA.Tests.Analytics;
using ALVITIA.Tests.Gaming;
using ALVITIA.Tests.Native;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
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
            using var app = new GamingAppOnBackend();
            var appId = _fixture.NewApp(maxWaitMs: 100, appId: BrandConfigUtility.GetAppId(), environment: "Production");
            app.Driver.Start();
            var closed = 0;
            var onboarding = StubPlatform.Invoke(() => new PoolsOnboardingViewModel(new Command(() => closed++)));
            var slides = onboarding.PoolsOnboardingCarouselViewModel;
            Assert.True(await Eventually.True(() => slides.ItemsSource?.Count == 3));

            StubPlatform.Invoke(() => onboarding.LetsStart.Execute(null));
            Assert.True(onboarding.IsCarouselVisible);
            StubPlatform.Invoke(() => slides.RightButtonCommand.Execute(null));
            StubPlatform.Invoke(() => slides.RightButtonCommand.Execute(null));
            Assert.Equal(("Let's Go!", 2, 0), (slides.RightButtonText, slides.Position, closed));

            StubPlatform.Invoke(() => slides.RightButtonCommand.Execute(null));
            Assert.Equal(1, closed);
            var expected = new[] { "load_lobby", "continue_slides", "continue_slides", "finished_slides" };
            Assert.True(await Eventually.True(() => Steps(appId).SequenceEqual(expected)), string.Join(", ", Steps(appId)));
        }

        private string[] Steps(string appId) => _fixture.EventsOf(appId, 0)
            .Where(e => (string)e["interactable_name"] == "pools_onboarding").Select(e => (string)e["interaction_type"]).ToArray();
    }
}
