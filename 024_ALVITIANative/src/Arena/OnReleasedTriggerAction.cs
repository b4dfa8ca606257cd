using ALVITIA.Native.ViewExtensions;
using Xamarin.Forms;

namespace ALVITIA.Native.Arena
{
    /// <summary>
    /// Implementation of TriggerAction when the button is released
    /// We can't perform these in XAML because we have to override the current value
    /// </summary>
    public class OnReleasedTriggerAction : TriggerAction<Xamarin.Forms.Button>
    {
        /// <summary>
        /// This mirrors the pressed action with the same 100 ms CubicInOut fade, but it heads back
        /// to each element's starting colour.
        /// </summary>
        protected override void Invoke(Xamarin.Forms.Button button)
        {
            foreach (var visualElementAndProp in Button.GetColorChangingViewsAndProperty(button))
            {
                // The fade starts from the colour currently shown, so releasing before the press
                // fade finishes reverses smoothly without a jump.
                visualElementAndProp.Item1.ColorTo(
                    (Color)visualElementAndProp.Item1.GetValue(visualElementAndProp.Item2),
                    Button.GetStartingColor(visualElementAndProp.Item1),
                    color => visualElementAndProp.Item1.SetValue(visualElementAndProp.Item2, color),
                    100,
                    Easing.CubicInOut);
            }
        }
    }
}
