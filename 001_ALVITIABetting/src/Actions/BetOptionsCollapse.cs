/*
 * Trigger action that shrinks a view's height request from its current height to zero over 160 ms,
 * then hides it.
 */
using Xamarin.Forms;

namespace ALVITIA.Betting.Actions
{
    public class BetOptionsCollapse : TriggerAction<View>
    {
        protected override void Invoke(View sender)
        {
            sender.Animate("heightChange", obj => sender.HeightRequest = obj, sender.Height, 0, length: 160, easing: Easing.CubicOut, finished: (v, f) => sender.IsVisible = false);
        }
    }
}
