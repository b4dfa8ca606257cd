/*
 * A trigger action that animates a view's translation down by its requested height plus a platform
 * offset over 250 ms.
 */
namespace ALVITIA.Native.Actions
{
    using Xamarin.Forms;

    public class BallPossessionTeam2TriggerAction : TriggerAction<View>
    {
        private readonly double _initialYCoordinate = Device.RuntimePlatform == "iOS" ? 8.5 : 7;

        protected override void Invoke(View sender)
        {
            // For example, with a HeightRequest of 20 on Android, the target Y translation is 7 +
            // 20 = 27.
            sender.TranslateTo(sender.X, this._initialYCoordinate + sender.HeightRequest, 250, Easing.CubicInOut);
        }
    }
}
