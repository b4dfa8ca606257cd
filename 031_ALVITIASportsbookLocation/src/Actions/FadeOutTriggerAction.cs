/*
 * Fades the triggering view to transparent over 120 ms with cubic easing, without awaiting the
 * animation.
 */
using Xamarin.Forms;

namespace ALVITIA.Sportsbook.Location.Actions
{
    public class FadeOutTriggerAction : TriggerAction<View>
    {
        protected override void Invoke(View sender)
        {
            sender.FadeTo(0, 120, Easing.CubicInOut);
        }
    }
}
