using ALVITIA.Native.Utilities;
using ALVITIA.Storybook;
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
            StubPlatform.Init();
            // As the host starts it: the platform hands the brand config and its window service in first.
            BrandConfigUtility.InitializeBrandConfig("{\"BrandName\":\"Example\",\"Urls\":{\"LegacySubdomain\":\"www.\",\"DomainProd\":\"exampleapp\"}}");
            DependencyService.Register<ALVITIA.Native.Interfaces.IWindowService, ALVITIA.Storybook.Dependencies.StorybookWindowService>();
            var app = StubPlatform.Invoke(() => new App());
            var driver = new PageDriver(app);
            driver.Start();
            driver.Tap("Components Library");
            var page = driver.Execute("tap Dropdown");
            Assert.Contains("label \"NBA\"", page);

            var list = driver.Execute("tap NBA");
            Assert.Contains("== DropdownPopup (popup) ==", list);
            var shown = driver.Execute("tap MLB");

            Assert.StartsWith("== DropdownPage ==", shown);
            Assert.Contains("label \"MLB\"", shown);
            Assert.DoesNotContain("label \"NBA\"", shown);
            // Its loading boxes pulse while they have a page, and would keep later tests' screens
            // from settling.
            var story = driver.CurrentPage;
            driver.Execute("back");
            StubPlatform.Invoke(() => ((ContentPage)story).Content = null);
        }
    }
}
