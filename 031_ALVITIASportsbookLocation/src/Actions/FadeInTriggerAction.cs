/*
 * Fades the triggering view to full opacity over 120 ms with cubic easing, without awaiting the
 * animation.
 */
using Xamarin.Forms;

namespace ALVITIA.Sportsbook.Location.Actions
{
    public class FadeInTriggerAction : TriggerAction<View>
    {
        protected override void Invoke(View sender)
        {
            sender.FadeTo(1, 120, Easing.CubicInOut);
        }
    }
}
