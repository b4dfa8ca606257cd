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
