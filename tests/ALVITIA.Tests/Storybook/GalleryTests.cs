using ALVITIA.Native.Storybook;
using ALVITIA.Storybook;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Storybook
{
    public class GalleryTests
    {
        [Fact]
        public void GalleryListsItsChaptersAChapterItsStoriesAndAStoryOpensItsPage()
        {
            StubPlatform.Init();
            // The builder finds stories in the loaded assemblies, so the gallery's own is loaded first.
            Assert.NotNull(typeof(ComponentLibraryChapter).Assembly);
            // As App builds it: the page of every story found, on the navigation stories open on.
            var app = StubPlatform.Invoke(() =>
            {
                var navPage = new NavigationPage();
                navPage.PushAsync(new StorybookPage { BindingContext = new StorybookBuilder(navPage.Navigation).GetAllStories() });
                return new Application { MainPage = navPage };
            });
            var driver = new PageDriver(app);

            var chapters = driver.Start();
            Assert.Contains("item \"Components Library\"", chapters);
            Assert.Contains("item \"Flash Bet\"", chapters);
            Assert.Contains("item \"Player Pages\"", chapters);

            driver.Tap("Components Library");
            var stories = driver.Show();
            Assert.Contains("== Components Library ==", stories);
            Assert.Contains("item \"Modals\"", stories);
            Assert.Contains("item \"Navigation Buttons\"", stories);

            driver.Tap("Flippable Label");
            Assert.IsType<FlippableLabelPage>(driver.CurrentPage);

            driver.Execute("back");
            driver.Execute("back");
            driver.Tap("Flash Bet");
            driver.Tap("Event Page UI");
            Assert.IsType<FlashBetUIEventPage>(driver.CurrentPage);
        }
    }
}
