/*
 * Makes a view visible at zero opacity and fades it in to full opacity over 300 ms.
 */
using Xamarin.Forms;

namespace ALVITIA.Betting.Actions
{
    public class FadeInBetSlipOverlayTriggerAction: TriggerAction<View>
    {
        protected override void Invoke(View sender)
        {
            sender.Opacity = 0;
            sender.IsVisible = true;
            sender.FadeTo(1, 300, Easing.CubicOut);
        }
    }
}
