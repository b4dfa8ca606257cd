using System.Text.RegularExpressions;
using System.Threading.Tasks;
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
            using var storybook = new ALVITIA.Tests.Storybook.StorybookOnHost();
            var driver = storybook.Driver;
            driver.Start();
            driver.Tap("Components Library");
            Assert.Equal(3, Regex.Matches(driver.Execute("tap Promotions UI"), "button \"OPT IN\"").Count);

            driver.Tap("OPT IN");
            Assert.True(await Eventually.True(() => driver.ShowNow().Contains("label \"OPTED IN\"")), driver.Show());
            Assert.Equal(2, Regex.Matches(driver.Show(), "button \"OPT IN\"").Count);
        }
    }
}
