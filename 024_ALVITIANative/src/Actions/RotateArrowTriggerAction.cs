/*
 * Two trigger actions set a view's rotation instantly, without animation: 180 degrees to point the
 * arrow up and 0 degrees to point it down.
 */
namespace ALVITIA.Native.Actions
{
    using Xamarin.Forms;

    public class RotateArrowUpTriggerAction : TriggerAction<View>
    {
        protected override void Invoke(View view)
        {
            view.Rotation = 180;
        }
    }

    public class RotateArrowDownTriggerAction : TriggerAction<View>
    {
        protected override void Invoke(View view)
        {
            view.Rotation = 0;
        }
    }
}
