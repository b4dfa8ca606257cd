/*
 * Trigger action that spins the sender back to 0 degrees over 325 ms. This undoes the down
 * rotation.
 */
using Xamarin.Forms;

namespace ALVITIA.Betting.Actions
{
    public class RotateArrowUpTriggerAction : TriggerAction<View>
    {
        protected override void Invoke(View sender)
        {
            sender.RotateTo(0, 325, Easing.CubicInOut).DKHandleExceptionDefault();
        }
    }
}
