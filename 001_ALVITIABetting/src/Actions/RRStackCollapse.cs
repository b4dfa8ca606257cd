/*
 * Animates a view's height request from its current height to zero over 300 ms, leaving it
 * visible.
 */
using Xamarin.Forms;

namespace ALVITIA.Betting.Actions
{
    public class RRStackCollapse : TriggerAction<View>
    {
        protected override void Invoke(View sender)
        {
            sender.Animate("heightChange", obj => sender.HeightRequest = obj, sender.Height, 0, length: 300, easing: Easing.CubicOut);
        }
    }
}
