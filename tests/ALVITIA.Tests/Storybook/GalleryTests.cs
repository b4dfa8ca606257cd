using System;
using System.Collections.Generic;
using System.Linq;
using ALVITIA.Native.Pages;
using ALVITIA.Native.Pages.Storybook.ModalPages;
using ALVITIA.Native.Storybook;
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
            using var storybook = new StorybookOnHost();
            var app = storybook.App;
            var driver = storybook.Driver;
            var failed = new List<string>();
            var stories = new List<string>();

            // A chapter's screen is read once its page has come on top (a busy main thread can keep
            // the tap's or back's screen from settling in time).
            string Reach(string command, StorybookViewModel chapter)
            {
                var shown = driver.Execute(command);
                return System.Threading.SpinWait.SpinUntil(() => driver.CurrentPage?.BindingContext == chapter, TimeSpan.FromSeconds(10)) ? driver.Show() : shown;
            }

            // What the page's own work posts to the main thread and throws is printed there, as a
            // device would end the app on it.
            var mainThreadErrors = new System.IO.StringWriter();
            var stderr = Console.Error;
            Console.SetError(System.IO.TextWriter.Synchronized(mainThreadErrors));
            bool Shows(Page page) => System.Threading.SpinWait.SpinUntil(() => driver.CurrentPage == page, TimeSpan.FromSeconds(5));
            Page Top() => StubPlatform.Invoke(() => app.MainPage.Navigation.NavigationStack.Last());

            // Each story opens as a tap on it in its chapter's list opens it: its page comes on top
            // and appears. A story page with an Open button opens its drawer or popup over it, and
            // back closes that; back then leaves the story's page, as a person leaves it. (Some
            // stories' loading animations never settle, so the screen is not redrawn for each, and a
            // page's content is dropped once it has gone, keeping the page's binding context: its
            // loading boxes would pulse on and keep later tests' screens from settling.)
            void Open(StorybookViewModel chapter, string title, string path)
            {
                Page page = null;
                try
                {
                    var tapped = driver.Execute("tap " + title);
                    Assert.False(tapped.StartsWith("!"), tapped);
                    Assert.True(System.Threading.SpinWait.SpinUntil(() => Top().BindingContext != chapter, TimeSpan.FromSeconds(10)), "the tap opens nothing");
                    page = Top();
                    Assert.IsNotType<StorybookPage>(page);
                    // A page that loads its data first (player navigation) shows its content once it comes.
                    if (page is ContentPage content)
                        Assert.True(System.Threading.SpinWait.SpinUntil(() => StubPlatform.Invoke(() => content.Content) != null, TimeSpan.FromSeconds(10)), "no content");
                    driver.ShowNow();
                    if (page is ModalPageStorybookEntryPointPage)
                    {
                        driver.Tap("OpenModal");
                        Assert.True(System.Threading.SpinWait.SpinUntil(() => driver.CurrentPage != page, TimeSpan.FromSeconds(5)), "Open shows nothing");
                        var opened = driver.CurrentPage;
                        driver.Execute("back");
                        // The in-game popups ask for a choice (they are not dismissable): back keeps
                        // them, and Return to Lobby closes them with a notice.
                        if (!Shows(page) && opened is CloseBackgroundModalPage { IsDismissable: false })
                        {
                            driver.Tap("Return to Lobby");
                            Assert.True(System.Threading.SpinWait.SpinUntil(() => driver.ShowNow().Contains("Returned to lobby"), TimeSpan.FromSeconds(10)), "no notice");
                            driver.Execute("back");
                        }
                        Assert.True(Shows(page), "back does not close " + opened.GetType().Name);
                    }
                    // Pages' loading loops (pulsing boxes and the like) keep async work going, so the main thread
                    // seldom settles: the wait is kept short, and what throws later shows at the next story.
                    StubPlatform.WaitIdle(50, 300);
                    var thrown = mainThreadErrors.ToString();
                    mainThreadErrors.GetStringBuilder().Clear();
                    Assert.True(thrown == "", thrown);
                }
                catch (Exception e)
                {
                    var error = (e as AggregateException)?.InnerException ?? e;
                    failed.Add(path + ": " + error.GetType().Name + " " + error.Message);
                }
                // Back leaves what the story opened (a popup such as the feature bubble, a modal
                // page) and then its page.
                for (var presses = 0; presses < 3 && driver.CurrentPage?.BindingContext != chapter; presses++)
                    driver.Execute("back");
                if (!System.Threading.SpinWait.SpinUntil(() => driver.CurrentPage?.BindingContext == chapter, TimeSpan.FromSeconds(5)))
                    failed.Add(path + ": back does not leave the page");
                StubPlatform.Invoke(() => { if (page is ContentPage { Content: not null } gone) { gone.Content.BindingContext = gone.BindingContext; gone.Content = null; } });
            }

            // Each chapter's screen lists its sub-chapters and stories.
            void Walk(StorybookViewModel chapter, string shown, string path)
            {
                foreach (var item in chapter.Items)
                {
                    var title = item is ChapterItem c ? c.Title : ((StoryItem)item).Title;
                    if (!shown.Contains("item \"" + title + "\""))
                        failed.Add(path + title + ": not listed");
                    else if (item is ChapterItem sub)
                    {
                        Walk(sub.Content, Reach("tap " + title, sub.Content), path + title + " / ");
                        Reach("back", chapter);
                    }
                    else
                    {
                        stories.Add(path + title);
                        Open(chapter, title, path + title);
                    }
                }
            }
            try
            {
                Walk((StorybookViewModel)driver.CurrentPage.BindingContext, driver.Start(), "");
            }
            finally
            {
                Console.SetError(stderr);
            }
            // The stories whose pages rest on the dropdown filter, the pre-pack skeleton, the
            // carousel and the widgets' bet slip are among them.
            foreach (var title in new[] { "Dropdown", "Loading Animations", "Styles", "Merchandising Widget", "Merchandizing Widget" })
                Assert.Contains("Components Library / " + title, stories);
            // The casino part's stories are listed whatever ran before (the app loads the parts it builds on).
            Assert.Contains("Home / Casino Lobby / Game Advisor / In-Game Drawer", stories);
            Assert.Contains("Main / Home / Casino Lobby / Gameplay / In-Game game mode switch popup / No Cash", stories);
            Assert.True(stories.Count > 10 && failed.Count == 0, stories.Count + " stories; these fail:\n" + string.Join("\n", failed));
        }

        [Fact]
        public void AMerchandisingCardAddedWithADelayStaysForItsWholeDuration()
        {
            using var storybook = new StorybookOnHost();
            var driver = storybook.Driver;
            driver.Start();
            driver.Tap("Components Library");
            driver.Tap("Merchandising Widget");
            try
            {
                driver.Execute("type Delay 5 seconds");
                driver.Execute("type Duration 5 seconds");
                driver.Execute("tap Remove First");
                Assert.Contains("label \"NFL Parlay\"", driver.Execute("tap Add"));

                // It ends 5 s after its start, 10 s after the tap: at 7.5 s it is still shown.
                System.Threading.Thread.Sleep(7500);
                Assert.Contains("label \"NFL Parlay\"", driver.ShowNow());
            }
            finally
            {
                driver.Execute("back");
            }
        }
    }
}
