/*
 * Trigger action that collapses a SlipSameGameParlayView's loading-bar row and resets its progress
 * bar; any other sender is ignored. Invoke animates the row holding LoadingGridView from its
 * current height to 0 over 350 ms. Then ResetViews zeroes both loading-grid columns, the color
 * bar's X translation and the grid's width request on the main thread.
 */
using Xamarin.Forms;
using ALVITIA.Betting.ViewModels.BetSlip.SameGameParlay;
using Device = Xamarin.Forms.Device;

namespace ALVITIA.Betting.Actions
{
    public class SlipSameGameParlayCollapse : TriggerAction<View>
    {
        protected override void Invoke(View sender)
        {
            if (!(sender is SlipSameGameParlayView slipSameGameParlayView))
            {
                return;
            }

            // The row comes from LoadingGridView's attached Grid.Row, so the collapse follows that
            // view.
            var row = Grid.GetRow(slipSameGameParlayView.LoadingGridView);
            var loadingBarGrid = slipSameGameParlayView.RowDefinitions[row];

            if (loadingBarGrid != null)
            {
                sender.Animate(
                    name: "heightChange",
                    animation: new Animation(callback: obj => { loadingBarGrid.Height = obj; },
                        start: loadingBarGrid.Height.Value,
                        end: 0),
                    length: 350,
                    easing: Easing.CubicOut);
            }

            // Animate returns at once, so the reset runs while the collapse is still animating.
            ResetViews(slipSameGameParlayView);
        }

        private void ResetViews(View sender)
        {
            if (!(sender is SlipSameGameParlayView slipSameGameParlayView))
            {
                return;
            }

            var loadingGrid = slipSameGameParlayView.LoadingGridView;
            if (loadingGrid == null)
            {
                return;
            }

            // The loading grid needs at least two column definitions, or this indexing throws.
            var greenColumn = loadingGrid.ColumnDefinitions[0];
            var backgroundColumn = loadingGrid.ColumnDefinitions[1];

            var animationColorBar = slipSameGameParlayView.AnimationColorBarView;
            if (animationColorBar != null && greenColumn != null && backgroundColumn != null)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    greenColumn.Width = 0;
                    backgroundColumn.Width = 0;

                    animationColorBar.TranslationX = 0;
                    loadingGrid.WidthRequest = 0;
                });
            }
        }
    }
}
