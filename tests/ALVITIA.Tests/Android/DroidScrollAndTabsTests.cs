using ALVITIA.Gaming.Droid.Renderers;
using ALVITIA.Gaming.Views;
using ALVITIA.Native.Android.Renderers;
using Android.Content;
using Android.Views;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace ALVITIA.Tests.Android
{
    public class DroidScrollAndTabsTests
    {
        private sealed class DenseResources : global::Android.Content.Res.Resources
        {
            public override global::Android.Util.DisplayMetrics DisplayMetrics { get; } = new global::Android.Util.DisplayMetrics { Density = 2 };
        }

        private sealed class DenseContext : ContextWrapper
        {
            public override global::Android.Content.Res.Resources Resources { get; } = new DenseResources();
        }

        private sealed class HorizontalScroll : AHorizontalScrollView
        {
            public HorizontalScroll(Context context, Xamarin.Forms.Platform.Android.ScrollViewRenderer renderer) : base(context, renderer) { }
            public void ScrollBy(int x) => OnScrollChanged(x, 0, 0, 0);
        }

        private sealed class ShownRenderer : PromotionsScrollViewRenderer
        {
            public void Show() => OnVisibilityChanged(this, ViewStates.Visible);
        }

        [Fact]
        public void AHorizontalScrollOfThePromotionsReachesTheFormsScrollViewInDeviceIndependentUnits()
        {
            var scrollView = new PromotionsScrollView { Orientation = ScrollOrientation.Horizontal };
            var scrolledTo = -1.0;
            scrollView.Scrolled += (sender, e) => scrolledTo = e.ScrollX;
            var renderer = new ShownRenderer();
            renderer.SetElement(scrollView);
            var horizontal = new HorizontalScroll(new DenseContext(), renderer);
            renderer.AddView(horizontal);

            renderer.Show();
            horizontal.ScrollBy(660);

            Assert.Equal(330, scrolledTo);
            Assert.Equal(330, scrollView.ScrollX);
        }

        [Fact]
        public void TheBottomTabRendererPutsThePageTabsAtTheBottom()
        {
            Xamarin.Forms.Platform.Stub.StubPlatform.Init();
            var page = new Xamarin.Forms.TabbedPage();

            new BottomTabbedPageRenderer(null).SetElement(page);

            Assert.Equal(ToolbarPlacement.Bottom, page.On<Xamarin.Forms.PlatformConfiguration.Android>().GetToolbarPlacement());
        }
    }
}
