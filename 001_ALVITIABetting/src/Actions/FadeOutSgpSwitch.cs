/*
 * Hides a view in a Grid row by animating that row's height to zero over 550 ms while fading the
 * view out over 400 ms. Running animations on both are cancelled first, and the finished callback
 * pins the row height at exactly zero.
 */
using Xamarin.Forms;

namespace ALVITIA.Betting.Actions
{
    public class FadeOutSgpSwitch : TriggerAction<View>
    {
        protected override void Invoke(View sender)
        {
            var grid = sender.Parent as Grid;

            if (grid == null)
            {
                return;
            }
                        
            var row = grid.RowDefinitions[Grid.GetRow(sender)];
            
            sender.CancelAnimations();
            grid.CancelAnimations();

            Device.BeginInvokeOnMainThread(() =>
            {
                grid.Animate("fadeAndHeightChange", obj => row.Height = obj, row.Height.Value, 0, easing: Easing.CubicInOut, finished: (d, b) => row.Height = 0, length: 550);
                sender.FadeTo(0, 400, easing: Easing.CubicInOut);
            });
        }
    }
}
