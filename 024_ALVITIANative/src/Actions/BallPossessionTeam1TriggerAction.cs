/*
 * A trigger action that animates a view's translation to a small fixed Y offset (1.5 on iOS, 1
 * elsewhere) over 250 ms.
 */
namespace ALVITIA.Native.Actions
{
    using Xamarin.Forms;

    public class BallPossessionTeam1TriggerAction : TriggerAction<View>
    {
        private readonly double _initialYCoordinate = Device.RuntimePlatform == "iOS" ? 1.5 : 1;

        protected override void Invoke(View sender)
        {
            sender.TranslateTo(sender.X, _initialYCoordinate, 250, Easing.CubicInOut);
        }
    }
}
