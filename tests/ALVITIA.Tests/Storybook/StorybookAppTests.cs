using ALVITIA.Native;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Storybook
{
    public class StorybookAppTests
    {
        [Fact]
        public void AppOpensOnTheChapterListAndSleepAndResumeFlipTheBackgroundedFlag()
        {
            using var storybook = new StorybookOnHost();
            var app = storybook.App;
            var driver = storybook.Driver;

            var page = driver.Start();
            Assert.Contains("== Storybook ==", page);
            Assert.Contains("item \"Components Library\"", page);

            StubPlatform.Invoke(() => { app.SendSleep(); return 0; });
            Assert.True(NativeApp.Instance.IsAppBackgrounded);
            StubPlatform.Invoke(() => { app.SendResume(); return 0; });
            Assert.False(NativeApp.Instance.IsAppBackgrounded);
        }
    }
}
