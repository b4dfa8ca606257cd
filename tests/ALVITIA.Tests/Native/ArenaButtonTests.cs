using ALVITIA.Native.Arena;
using ALVITIA.Native.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Native
{
    /// <summary>The design system's composite button, as a promotion's opt-in button.</summary>
    public class ArenaButtonTests
    {
        [Fact]
        public void PromotionOptInButtonTapsByItsTextAndShowsOptedInWithoutTheButton()
        {
            StubPlatform.Init();
            var taps = 0;
            PromoButton button = null;
            var app = StubPlatform.Invoke(() =>
            {
                var application = new Application();
                button = new PromoButton { Text = "Opt in", Command = new Command(() => taps++) };
                application.MainPage = new Xamarin.Forms.ContentPage { Content = new InlinePromotion { Text = "Bet 5 get 20", OptInButton = button } };
                return application;
            });
            var driver = new PageDriver(app);
            Assert.Contains("label \"BET 5 GET 20\"", driver.Start());

            driver.Tap("opt in");
            Assert.Equal(1, taps);

            StubPlatform.Invoke(() => button.IsOptedIn = true);
            var shown = driver.Show();
            Assert.Contains("label \"OPTED IN\"", shown);
            Assert.DoesNotContain("button \"", shown);
        }
    }
}
