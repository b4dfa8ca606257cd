/*
 * Trigger action that shows a view and grows its height request from its current height to 40 over
 * 160 ms.
 */
using Xamarin.Forms;

namespace ALVITIA.Betting.Actions
{
    public class BetOptionsExpansion : TriggerAction<View>
    {
        protected override void Invoke(View sender)
        {
            // Stops any running height animation under the same name, such as a collapse, before
            // the view is made visible.
            sender.AbortAnimation("heightChange");
            sender.IsVisible = true;
            sender.Animate("heightChange", obj => sender.HeightRequest = obj, sender.Height, 40, length: 160, easing: Easing.CubicOut);
        }
    }
}
