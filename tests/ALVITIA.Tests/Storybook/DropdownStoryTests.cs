using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Storybook
{
    public class DropdownStoryTests
    {
        [Fact]
        public void TheDropdownStoryFilterOpensItsListAndTakesThePickedName()
        {
            using var storybook = new StorybookOnHost();
            var driver = storybook.Driver;
            driver.Start();
            driver.Tap("Components Library");
            var page = driver.Execute("tap Dropdown");
            var story = driver.CurrentPage;
            try
            {
                Assert.Contains("label \"NFL\"", page);

                var list = driver.Execute("tap NFL");
                Assert.Contains("== DropdownPopup (popup) ==", list);
                var shown = driver.Execute("tap MLB");

                Assert.StartsWith("== DropdownPage ==", shown);
                Assert.Contains("label \"MLB\"", shown);
                Assert.DoesNotContain("label \"NFL\"", shown);
            }
            finally
            {
                // Its loading boxes pulse while they have a page, and would keep later tests' screens
                // from settling.
                driver.Execute("back");
                StubPlatform.Invoke(() => { if (story is ContentPage content) content.Content = null; });
            }
        }
    }
}
