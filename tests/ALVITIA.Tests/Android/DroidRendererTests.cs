using ALVITIA.Gaming.Droid.Renderers;
using ALVITIA.Gaming.Droid.Xit.Renderers.Actions;
using Xamarin.Forms;
using Xunit;

namespace ALVITIA.Tests.Android
{
    public class DroidRendererTests
    {
        [Fact]
        public void TheAccessibilityViewOfARenderedElementIsItsNativeControl()
        {
            var label = new Label { Text = "Odds" };
            var renderer = new Xamarin.Forms.Platform.Android.LabelRenderer(null);
            renderer.SetElement(label);

            Assert.Same(renderer.GetChildAt(0), label.GetViewForAccessibility());
            Assert.Null(new BoxView().GetViewForAccessibility());
        }

        [Fact]
        public void TheAccessibilityContentViewChainsTheScreenReaderOrderOfItsViews()
        {
            var first = new Label();
            var second = new Label();
            new Xamarin.Forms.Platform.Android.LabelRenderer(null).SetElement(first);
            new Xamarin.Forms.Platform.Android.LabelRenderer(null).SetElement(second);
            var firstView = first.GetViewForAccessibility();
            var secondView = second.GetViewForAccessibility();
            firstView.Id = 11;
            secondView.Id = 12;

            new A11yContentViewRenderer(null).SetElement(new ALVITIA.Native.Accessibility.A11yContentView { ViewOrder = new object[] { first, "not a view", second } });

            Assert.Equal(11, secondView.AccessibilityTraversalAfter);
            Assert.Equal(12, firstView.AccessibilityTraversalBefore);
        }

        [Fact]
        public void AConfirmedTapOnAnEnabledScoreboardRunsItsTeamScoreCommand()
        {
            Xamarin.Forms.Platform.Stub.StubPlatform.Init();
            var tapped = new System.Collections.Generic.List<object>();
            var scoreboard = new ALVITIA.Native.MyBetsV2.Views.Cards.ScoreboardView { TeamScoreTappedCommand = new Command<object>(tapped.Add) };
            var renderer = new ALVITIA.Native.Android.Renderers.ScoreboardViewRenderer(null);
            renderer.SetElement(scoreboard);
            var detector = (global::Android.Views.GestureDetector)typeof(ALVITIA.Native.Android.Renderers.ScoreboardViewRenderer)
                .GetField("_gestureDetector", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(renderer);
            var listener = (global::Android.Views.GestureDetector.SimpleOnGestureListener)detector.Listener;

            Assert.True(listener.OnSingleTapConfirmed(null));
            scoreboard.IsEnabled = false;
            Assert.True(listener.OnSingleTapConfirmed(null));

            Assert.Single(tapped);
        }

        /// <summary>
        /// What Forms' registrar makes of the Android parts' exports on a device, the app's part
        /// read first: a view gets its export's renderer, a subclass its nearest base's, and of two
        /// exports for one view the higher priority.
        /// </summary>
        [Fact]
        public void TheFormsViewsAndImageSourcesGetTheRenderersAndImageLoaderTheAndroidPartsExport()
        {
            var registrar = new Xamarin.Forms.Internals.Registrar<IRegisterable>();
            foreach (var assembly in new[] { typeof(CustomBoxViewRenderer).Assembly, typeof(ALVITIA.Native.Android.Glide.ImageViewHandler).Assembly })
            {
                foreach (var export in System.Reflection.CustomAttributeExtensions.GetCustomAttributes<ExportRendererAttribute>(assembly))
                    registrar.Register(export.Handler, export.Target, null, export.Priority);
                foreach (var export in System.Reflection.CustomAttributeExtensions.GetCustomAttributes<ExportImageSourceHandlerAttribute>(assembly))
                    registrar.Register(export.Handler, export.Target);
            }

            Assert.Equal(typeof(CustomTintedImageRenderer2), registrar.GetHandlerType(typeof(ALVITIA.Native.ImageLoading.TintedImage)));
            Assert.Equal(typeof(CustomTintedImageRenderer), registrar.GetHandlerType(typeof(Plugin.CrossPlatformTintedImage.Abstractions.TintedImage)));
            Assert.Equal(typeof(CustomImageRenderer), registrar.GetHandlerType(typeof(Image)));
            Assert.Equal(typeof(ALVITIA.Native.Android.Glide.ImageButtonRenderer), registrar.GetHandlerType(typeof(ImageButton)));
            Assert.Equal(typeof(CustomButtonRenderer), registrar.GetHandlerType(typeof(Button)));
            Assert.Equal(typeof(CustomEntryRenderer), registrar.GetHandlerType(typeof(Entry)));
            Assert.Equal(typeof(CustomPickerRenderer), registrar.GetHandlerType(typeof(Picker)));
            Assert.Equal(typeof(CustomBoxViewRenderer), registrar.GetHandlerType(typeof(BoxView)));
            Assert.Equal(typeof(DroidContentPageRenderer), registrar.GetHandlerType(typeof(ALVITIA.Foundation.BaseContentPage)));
            Assert.Equal(typeof(ALVITIA.Native.Android.Renderers.Content.DroidContentPageRenderer), registrar.GetHandlerType(typeof(ALVITIA.Native.Arena.ContentPage)));
            Assert.Equal("AndroidDynamicLabelRenderer", registrar.GetHandlerType(typeof(ALVITIA.Native.Views.AndroidDynamicLabel)).Name);
            Assert.Equal(typeof(ALVITIA.Native.Android.Glide.ImageViewHandler), registrar.GetHandlerType(typeof(ALVITIA.Native.ImageLoading.UriImageSource2)));
            Assert.Equal(typeof(ALVITIA.Native.Android.Glide.ImageViewHandler), registrar.GetHandlerType(typeof(UriImageSource)));
        }

        [Fact]
        public void AKotlinActionRunsItsCallbackAndAnswersTrue()
        {
            var runs = 0;
            Java.Lang.Object argument = null;
            var action = KotlinActionUtils.Create(() => runs++);
            var withArgument = KotlinActionUtils.Create(value => argument = value);

            var result = action.Invoke();
            withArgument.Invoke("tapped");

            Assert.Equal(1, runs);
            Assert.Equal(true, ((Java.Lang.Boolean)result).BooleanValue());
            Assert.Equal("tapped", argument.ToString());
        }
    }
}
