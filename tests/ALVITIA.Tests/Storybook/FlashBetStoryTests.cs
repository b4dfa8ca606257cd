using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Storybook
{
    public class FlashBetStoryTests
    {
        [Fact]
        public void TheMockEventPagesKeypadTypesTheWager()
        {
            using var storybook = new StorybookOnHost();
            var driver = storybook.Driver;
            driver.Start();
            driver.Tap("Flash Bet");
            driver.Execute("tap Mock Event Page");
            var story = driver.CurrentPage;
            try
            {
                driver.Execute("tap SET WAGER AMOUNT");
                driver.Execute("tap .");
                var typed = driver.Execute("tap 5");

                Assert.Contains("label \".5\"", typed);
            }
            finally
            {
                driver.Execute("back");
                StubPlatform.Invoke(() => { if (story is ContentPage content) content.Content = null; });
            }
        }
    }
}
