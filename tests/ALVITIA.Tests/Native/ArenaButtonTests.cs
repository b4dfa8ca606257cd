using System.Text.RegularExpressions;
using System.Threading.Tasks;
using ALVITIA.Native.Utilities;
using ALVITIA.Storybook;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Native
{
    /// <summary>
    /// The design system's composite button, as the storybook's promotions show it: a promotion's
    /// opt-in button taps by its text and then shows opted in without the button, the other
    /// promotions' buttons untouched.
    /// </summary>
    public class ArenaButtonTests
    {
        [Fact]
        public async Task PromotionOptInButtonTapsByItsTextAndShowsOptedInWithoutTheButton()
        {
            StubPlatform.Init();
            // As the host starts it: the platform hands the brand config and its window service in first.
            BrandConfigUtility.InitializeBrandConfig("{\"BrandName\":\"Example\",\"Urls\":{\"LegacySubdomain\":\"www.\",\"DomainProd\":\"exampleapp\"}}");
            DependencyService.Register<ALVITIA.Native.Interfaces.IWindowService, ALVITIA.Storybook.Dependencies.StorybookWindowService>();
            var driver = new PageDriver(StubPlatform.Invoke(() => new App()));
            driver.Start();
            driver.Tap("Components Library");
            Assert.Equal(3, Regex.Matches(driver.Execute("tap Promotions UI"), "button \"OPT IN\"").Count);

            driver.Tap("OPT IN");
            Assert.True(await Eventually.True(() => driver.ShowNow().Contains("label \"OPTED IN\"")), driver.Show());
            Assert.Equal(2, Regex.Matches(driver.Show(), "button \"OPT IN\"").Count);
            driver.Execute("back");
        }
    }
}
