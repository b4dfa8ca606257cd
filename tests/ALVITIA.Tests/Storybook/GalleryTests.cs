using System;
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Native.Storybook;
using ALVITIA.Native.Utilities;
using ALVITIA.Storybook;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Storybook
{
    public class GalleryTests
    {
        [Fact]
        public void EveryChapterListsItsStoriesAndEveryStoryOpensItsPage()
        {
            StubPlatform.Init();
            // As the host starts it: the platform hands the brand config and its window service in first.
            BrandConfigUtility.InitializeBrandConfig("{\"BrandName\":\"Example\",\"Urls\":{\"LegacySubdomain\":\"www.\",\"DomainProd\":\"exampleapp\"}}");
            DependencyService.Register<ALVITIA.Native.Interfaces.IWindowService, ALVITIA.Storybook.Dependencies.StorybookWindowService>();
            var app = StubPlatform.Invoke(() => new App());
            var driver = new PageDriver(app);
            var failed = new List<string>();
            var stories = new List<(StorybookViewModel Chapter, StorybookItem Story, string Path)>();

            // Each chapter's screen lists its sub-chapters and stories.
            void Walk(StorybookViewModel chapter, string shown, string path)
            {
                foreach (var item in chapter.Items)
                {
                    var title = item is ChapterItem c ? c.Title : ((StoryItem)item).Title;
                    // The builder also finds the Native tests' own chapter in this test assembly.
                    if (title == "Test chapter")
                        continue;
                    if (!shown.Contains("item \"" + title + "\""))
                        failed.Add(path + title + ": not listed");
                    else if (item is ChapterItem sub)
                    {
                        Walk(sub.Content, driver.Execute("tap " + title), path + title + " / ");
                        driver.Execute("back");
                    }
                    else
                        stories.Add((chapter, item, path + title));
                }
            }
            Walk((StorybookViewModel)driver.CurrentPage.BindingContext, driver.Start(), "");
            // The stories whose pages rest on the dropdown filter, the pre-pack skeleton, the
            // carousel and the widgets' bet slip are among them.
            foreach (var title in new[] { "Dropdown", "Loading Animations", "Styles", "Merchandising Widget", "Merchandizing Widget" })
                Assert.Contains(stories, story => story.Path == "Components Library / " + title);

            // Each story opens as a tap on it opens it: its page comes on top and appears, then
            // goes back. (Some stories' loading animations never settle, so the screen is not
            // redrawn for each, and a page's content is dropped when it goes, keeping the page's binding context: its loading boxes
            // would pulse on and keep later tests' screens from settling.)
            // What the page's own work posts to the main thread and throws is printed there, as a
            // device would end the app on it.
            var mainThreadErrors = new System.IO.StringWriter();
            var stderr = Console.Error;
            Console.SetError(System.IO.TextWriter.Synchronized(mainThreadErrors));
            foreach (var (chapter, story, path) in stories)
            {
                try
                {
                    var page = StubPlatform.Invoke(() =>
                    {
                        chapter.OpenCommand.Execute(story);
                        var top = app.MainPage.Navigation.NavigationStack.Last();
                        top.SendAppearing();
                        return top;
                    });
                    Assert.IsNotType<StorybookPage>(page);
                    // A page that loads its data first (player navigation) shows its content once it comes.
                    if (page is ContentPage content)
                        Assert.True(System.Threading.SpinWait.SpinUntil(() => StubPlatform.Invoke(() => content.Content) != null, TimeSpan.FromSeconds(10)), "no content");
                    driver.ShowNow();
                    // Pages' loading loops (pulsing boxes and the like) keep async work going, so the main thread
                    // seldom settles: the wait is kept short, and what throws later shows at the next story.
                    StubPlatform.WaitIdle(50, 300);
                    var thrown = mainThreadErrors.ToString();
                    mainThreadErrors.GetStringBuilder().Clear();
                    Assert.True(thrown == "", thrown.Split('\n')[0]);
                    StubPlatform.Invoke(() => { page.SendDisappearing(); if (page is ContentPage { Content: not null } shown) { shown.Content.BindingContext = shown.BindingContext; shown.Content = null; } return app.MainPage.Navigation.PopAsync(false); }).Wait(TimeSpan.FromSeconds(5));
                    // A story that opens a popup (the feature bubble) leaves it to the person to close.
                    StubPlatform.Invoke(() => Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopupStack.Count > 0 ? Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopAllAsync(false) : System.Threading.Tasks.Task.CompletedTask).Wait(TimeSpan.FromSeconds(5));
                }
                catch (Exception e)
                {
                    var error = (e as AggregateException)?.InnerException ?? e;
                    failed.Add(path + ": " + error.GetType().Name + " " + error.Message);
                    StubPlatform.Invoke(() => app.MainPage.Navigation.NavigationStack.Count > 1 && app.MainPage.Navigation.NavigationStack.Last() is not StorybookPage
                        ? app.MainPage.Navigation.PopAsync(false) : System.Threading.Tasks.Task.CompletedTask).Wait(TimeSpan.FromSeconds(5));
                }
            }
            Console.SetError(stderr);
            Assert.True(stories.Count > 10 && failed.Count == 0, stories.Count + " stories; these fail:\n" + string.Join("\n", failed));
        }
    }
}
