using System;
using System.Threading;
using ALVITIA.Native.Utilities;
using ALVITIA.Storybook;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Storybook
{
    public class PlayerPageStoryTests
    {
        [Fact]
        public void ThePlayerPageShowsThePlayerAndTheSummaryStatisticsItHasOnceLoaded()
        {
            StubPlatform.Init();
            BrandConfigUtility.InitializeBrandConfig("{\"Urls\":{\"LegacySubdomain\":\"www.\",\"DomainProd\":\"exampleapp\"}}");
            DependencyService.Register<ALVITIA.Native.Interfaces.IWindowService, ALVITIA.Storybook.Dependencies.StorybookWindowService>();
            var app = StubPlatform.Invoke(() => new App());
            var driver = new PageDriver(app);
            driver.Start();
            var mainThreadErrors = new System.IO.StringWriter();
            var stderr = Console.Error;
            Console.SetError(System.IO.TextWriter.Synchronized(mainThreadErrors));
            try
            {
                driver.Tap("Player Pages");
                driver.Tap("Player Page");

                // The mock player loads after 4 s; its summary list ends with a missing statistic.
                string shown = null;
                Assert.True(SpinWait.SpinUntil(() => (shown = driver.ShowNow()).Contains("\"Davis\""), TimeSpan.FromSeconds(10)), shown);
                StubPlatform.WaitIdle(50, 500);
                Assert.Equal("", mainThreadErrors.ToString());
                Assert.Contains("label \"8.6\"", shown);
                Assert.Contains("label \"ASSISTS/G\"", shown);
            }
            finally
            {
                Console.SetError(stderr);
                driver.Execute("back");
            }
        }
    }
}
