using ALVITIA.Native;
using ALVITIA.Storybook;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Storybook
{
    public class StorybookAppTests
    {
        [Fact]
        public void AppOpensOnTheChapterListAndSleepAndResumeFlipTheBackgroundedFlag()
        {
            StubPlatform.Init();
            var app = StubPlatform.Invoke(() => new App());
            var driver = new PageDriver(app);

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
