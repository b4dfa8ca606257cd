/*
 * Trigger action that snaps the sender to Y offset -25 at full opacity, then slides it to -45 over
 * one second.
 */
using Xamarin.Forms;

namespace ALVITIA.Betting.Actions
{
    public class TranslateBetSlipOverlayUpTriggerAction : TriggerAction<View>
    {
        protected override void Invoke(View sender)
        {
            sender.TranslationY = -25;
            sender.Opacity = 1;

            sender.TranslateTo(0, -45, 1000, Easing.CubicOut);
        }
    }
}
