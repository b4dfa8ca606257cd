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
