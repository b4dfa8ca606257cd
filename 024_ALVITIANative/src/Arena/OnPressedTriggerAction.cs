using ALVITIA.Native.ViewExtensions;
using Xamarin.Forms;

namespace ALVITIA.Native.Arena
{
    /// <summary>
    /// Implementation of TriggerAction when the button is pressed
    /// We can't perform these in XAML because we have to override the current value
    /// </summary>
    public class OnPressedTriggerAction : TriggerAction<Xamarin.Forms.Button>
    {
        /// <summary>
        /// Every element and property pair returned for the button is faded on its own. Each fade
        /// runs over 100 ms toward that element's pressed colour.
        /// </summary>
        protected override void Invoke(Xamarin.Forms.Button button)
        {
            foreach (var visualElementAndProp in Button.GetColorChangingViewsAndProperty(button))
            {
                // The fade starts from the property's current value, not from StartingColor. This
                // way a press during an unfinished release fade continues from the colour on
                // screen.
                visualElementAndProp.Item1.ColorTo(
                    (Color)visualElementAndProp.Item1.GetValue(visualElementAndProp.Item2),
                    Button.GetPressedColor(visualElementAndProp.Item1),
                    color => visualElementAndProp.Item1.SetValue(visualElementAndProp.Item2, color),
                    100,
                    Easing.CubicInOut);
            }
        }
    }
}
