/*
 * Trigger action that spins the sender to 180 degrees over 250 ms with cubic easing.
 */
using Xamarin.Forms;

namespace ALVITIA.Betting.Actions
{
    public class RotateArrowDownTriggerAction : TriggerAction<View>
    {
        protected override void Invoke(View sender)
        {
            sender.RotateTo(180, 250, Easing.CubicInOut).DKHandleExceptionDefault();
        }
    }
}
