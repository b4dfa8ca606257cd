/*
 * Reveals a view that sits in a Grid row by growing that row to 63 and fading the view in. When
 * the grid's binding context reports IsLoading as true, it skips animation and snaps straight to
 * the shown state. Otherwise it cancels running animations on the view and grid and, on the main
 * thread, animates the row height over 500 ms while the opacity fade runs 650 ms.
 */
using FendeFen.EventTracker.Utilities;
using Xamarin.Forms;

namespace ALVITIA.Betting.Actions
{
    public class FadeInSgpSwitch : TriggerAction<View>
    {
        protected override void Invoke(View sender)
        {
            var grid = sender.Parent as Grid;

            // Without a Grid parent there is no row to size, so nothing happens.
            if (grid == null)
            {
                return;
            }

            var duration = 650;
            var animationDuration = 500;
            var row = grid.RowDefinitions[Grid.GetRow(sender)];
            
            object isLoading;
            grid.BindingContext.AsDictionary().TryGetValue("IsLoading", out isLoading);
            // A missing or null IsLoading entry counts as false and takes the animated path.
            var hasOutcomeWithSgpSupport = isLoading != null && (bool)isLoading;

            if (hasOutcomeWithSgpSupport)
            {
                sender.IsVisible = true;
                sender.Opacity = 1;
                row.Height = 63;
                return;
            }

            sender.CancelAnimations();
            grid.CancelAnimations();
            sender.IsVisible = true;

            Device.BeginInvokeOnMainThread(() =>
            {
                grid.Animate("fadeAndHeightChange", obj => row.Height = obj, row.Height.Value, 63, easing: Easing.CubicInOut, finished: (d, b) => row.Height = 63, length: (uint)animationDuration);
                sender.Opacity = 0;
                sender.FadeTo(1, (uint)duration, Easing.CubicInOut);
            });
        }
    }
}
