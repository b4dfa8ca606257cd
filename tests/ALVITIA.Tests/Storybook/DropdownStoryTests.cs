using System.Collections.Generic;
using System.Linq;
using ALVITIA.Native.Arena.Filters;
using ALVITIA.Native.Storybook;
using ALVITIA.Native.Utilities;
using ALVITIA.Native.ViewModels;
using ALVITIA.Native.Views;
using ALVITIA.Storybook;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;

namespace ALVITIA.Tests.Storybook
{
    public class DropdownStoryTests
    {
        static IEnumerable<Element> All(Element element) =>
            new[] { element }.Concat(((IElementController)element).LogicalChildren.SelectMany(All));

        [Fact]
        public void TheDropdownStoryFilterOpensItsListAndTakesThePickedName()
        {
            StubPlatform.Init();
            BrandConfigUtility.InitializeBrandConfig("{\"BrandName\":\"Example\",\"Urls\":{\"LegacySubdomain\":\"www.\",\"DomainProd\":\"exampleapp\"}}");
            var app = StubPlatform.Invoke(() => new App());
            new PageDriver(app); // closes the popups earlier tests left open
            // Opened as a tap on the chapter and then the story opens them (the driver would
            // wait on the page's loading boxes).
            var root = StubPlatform.Invoke(() => (StorybookViewModel)app.MainPage.Navigation.NavigationStack.Last().BindingContext);
            var chapter = root.Items.OfType<ChapterItem>().Single(item => item.Title == "Components Library").Content;
            var page = StubPlatform.Invoke(() =>
            {
                chapter.OpenCommand.Execute(chapter.Items.OfType<StoryItem>().Single(story => story.Title == "Dropdown"));
                return app.MainPage.Navigation.NavigationStack.Last();
            });

            var filter = StubPlatform.Invoke(() => All(page).OfType<DropdownFilter>().Single());
            Assert.Equal("NBA", filter.CurrentFilterName);
            StubPlatform.Invoke(() => filter.TapCommand.Execute(null));
            var popup = StubPlatform.Invoke(() => PopupNavigation.Instance.PopupStack.OfType<DropdownPopup>().Single());
            var mlb = StubPlatform.Invoke(() => All(popup).OfType<DropdownItem>().Single(row => row.BindingContext is SelectableItem { Name: "MLB" }));

            StubPlatform.Invoke(() => mlb.TapCommand.Execute(null));

            Assert.Equal("MLB", filter.CurrentFilterName);
            Assert.Equal(new[] { "MLB" }, filter.FilterItemsSource.Where(item => item.IsSelected).Select(item => item.Name));
            Assert.Empty(StubPlatform.Invoke(() => PopupNavigation.Instance.PopupStack));
            Assert.Equal("MLB", StubPlatform.Invoke(() => All(filter).OfType<Label>().Single().Text));

            // Its loading boxes pulse while they have a page, and would keep later tests' screens
            // from settling.
            StubPlatform.Invoke(() => ((ContentPage)page).Content = null);
        }
    }
}
