using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ALVITIA.Casino.Xit.Pages;
using Rg.Plugins.Popup.Services;
using Xunit;

namespace ALVITIA.Tests.Popups
{
    public class PopupStackTests
    {
        static XitGameInfoModalPage NewGameInfoPage(string title) =>
            new XitGameInfoModalPage(title, "test", false, new Dictionary<string, object>()) { Title = title };

        [Fact]
        public async Task PushPopAndRemoveKeepTheStackInOrderAndTellEachPage()
        {
            var navigation = PopupNavigation.Instance;
            var first = NewGameInfoPage("first");
            var second = NewGameInfoPage("second");
            var third = NewGameInfoPage("third");
            var pages = new[] { first, second, third };
            var seen = new List<string>();
            foreach (var page in pages)
            {
                var name = page.Title;
                page.Appearing += (s, e) => seen.Add(name + " appearing");
                page.Disappearing += (s, e) => seen.Add(name + " disappearing");
            }
            IEnumerable<object> Ours() => navigation.PopupStack.Where(p => pages.Contains(p));

            foreach (var page in pages)
                await navigation.PushAsync(page);
            Assert.Equal(new object[] { first, second, third }, Ours());

            await navigation.RemovePageAsync(second);
            Assert.Equal(new object[] { first, third }, Ours());

            await navigation.PopAsync();
            Assert.Equal(new object[] { first }, Ours());

            await navigation.PopAsync();
            Assert.Empty(Ours());
            Assert.Equal(new[]
            {
                "first appearing", "second appearing", "third appearing",
                "second disappearing", "third disappearing", "first disappearing"
            }, seen);
        }
    }
}
