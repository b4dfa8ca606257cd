using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Gaming;
using ALVITIA.Native.Interfaces;
using ALVITIA.Pools.ViewModels;
using ALVITIA.Tests.Native;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Pools
{
    /// <summary>
    /// The pools onboarding the lobby banner opens: the welcome card, then the slides one by one,
    /// and the last slide's button closes it, each step tracked on the gaming app's tracker.
    /// </summary>
    public class PoolsOnboardingTests
    {
        [Fact]
        public async Task OnboardingRunsFromTheWelcomeCardThroughTheSlidesAndCloses()
        {
            var tracker = new RecordingTracker();
            StubPlatform.Init();
            StubPlatform.Invoke(() => new App(locator => locator.RegisterSingle<IXamarinTracker>(tracker)));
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
            Assert.Equal(new[] { "load_lobby", "continue_slides", "continue_slides", "finished_slides" },
                tracker.Events.Where(e => e.Properties?.Values.Contains("pools_onboarding") == true).Select(e => e.Properties["interaction_type"]));
        }
    }
}
