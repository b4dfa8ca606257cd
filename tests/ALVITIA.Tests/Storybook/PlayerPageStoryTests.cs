using System;
using System.Threading;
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
            using var storybook = new StorybookOnHost();
            var driver = storybook.Driver;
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
