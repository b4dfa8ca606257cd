using ALVITIA.Native.Android.Renderers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Stub;
using Xunit;
using AView = Android.Views.View;
using AViewGroup = Android.Views.ViewGroup;

namespace ALVITIA.Tests.Android
{
    public class DroidListViewTests
    {
        private sealed class Rows : Xamarin.Forms.Platform.Android.CellAdapter
        {
            public Rows() : base(null) { }
            public override int Count => 3;
            public override object this[int index] => index;
            public override Java.Lang.Object GetItem(int position) => position;
            public override long GetItemId(int position) => position;
            protected override Cell GetCellForPosition(int position) => null;
        }

        [Fact]
        public void ALargeListGivesEachTemplateItsOwnRowTypeWithinTheCount()
        {
            StubPlatform.Init();
            // The app's bet component lists hand this renderer their member selector (33 templates).
            var list = new Xamarin.Forms.ListView { ItemTemplate = new ALVITIA.Gaming.TemplateSelectors.BetComponentListMemberTemplateSelector(),
                ItemsSource = new object[] { new ALVITIA.Gaming.ViewModels.StartOfListPaddingViewModel(), new ALVITIA.Gaming.ViewModels.EndOfListPaddingViewModel(), new ALVITIA.Gaming.ViewModels.StartOfListPaddingViewModel() } };
            var native = new LargeListView(null) { Element = list };

            native.Adapter = new Rows();

            var adapter = Assert.IsType<LargeListViewAdapter>(native.Adapter);
            Assert.Equal(36, adapter.ViewTypeCount);
            Assert.Equal(3, adapter.GetItemViewType(0));
            Assert.Equal(4, adapter.GetItemViewType(1));
            Assert.Equal(3, adapter.GetItemViewType(2));
            native.Element = new Xamarin.Forms.ListView { ItemTemplate = new DataTemplate(typeof(TextCell)) };
            var plain = new Rows();
            native.Adapter = plain;
            Assert.Same(plain, native.Adapter);
        }

        [Fact]
        public void TheListRendererHidesTheListAndEveryAddedRowFromAccessibility()
        {
            StubPlatform.Init();
            var renderer = new AndroidListViewRenderer(null);
            renderer.SetElement(new Xamarin.Forms.ListView());
            var native = (global::Android.Widget.ListView)renderer.GetChildAt(0);
            var row = new global::Android.Widget.TextView(null);

            native.AddView(row);

            Assert.Equal(global::Android.Views.ImportantForAccessibility.No, native.ImportantForAccessibility);
            Assert.Equal(global::Android.Views.ImportantForAccessibility.No, row.ImportantForAccessibility);
        }
    }
}
