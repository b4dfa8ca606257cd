using ALVITIA.Gaming.Droid;
using ALVITIA.Native.Android.Renderers;
using ALVITIA.Native.Views;
using Android.Views;
using Xunit;

namespace ALVITIA.Tests.Android
{
    public class ContextMenuTests
    {
        private sealed class Item : IContextItem
        {
            public string Title { get; set; }
        }

        private sealed class MenuItem : Java.Lang.Object, IMenuItem
        {
            public int ItemId { get; set; }
        }

        [Fact]
        public void ThePickedMenuItemGoesToTheButtonThatOfferedTheMenu()
        {
            var app = MainActivityTests.OnBackend();
            try
            {
                var activity = MainActivity.Instance;
                var first = new ContextButton { ContextItemsSource = new[] { new Item { Title = "Share" } } };
                var second = new ContextButton { ContextItemsSource = new[] { new Item { Title = "Hide" }, new Item { Title = "Report" } } };
                new ContextButtonRenderer(activity).SetElement(first);
                new ContextButtonRenderer(activity).SetElement(second);

                Assert.True(activity.OnContextItemSelected(new MenuItem { ItemId = 1 }));
                Assert.Equal("Report", second.ContextSelectedItem.Title);
                Assert.Null(first.ContextSelectedItem);

                // A button whose items are gone withdraws its menu.
                second.ContextItemsSource = null;
                Assert.False(activity.OnContextItemSelected(new MenuItem { ItemId = 0 }));
            }
            finally
            {
                MainActivityTests.Stop(app);
            }
        }
    }
}
