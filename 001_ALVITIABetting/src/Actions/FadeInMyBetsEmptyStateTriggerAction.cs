/*
 * Makes a view visible at zero opacity and fades it fully in over 250 ms with ease in-out.
 */
using Xamarin.Forms;

namespace ALVITIA.Betting.Actions
{
    public class FadeInMyBetsEmptyStateTriggerAction: TriggerAction<View>
    {
        protected override void Invoke(View sender)
        {
            sender.Opacity = 0;
            sender.IsVisible = true;
            sender.FadeTo(1, 250, Easing.CubicInOut);
        }
    }
}
