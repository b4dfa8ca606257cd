/*
 * Grows the loading bar row of a same-game-parlay slip view to 15 over 350 ms and, while the view
 * model reports loading, plays a progress animation on that row's two columns and its colour bar.
 * SetViews caches the columns and the bar in fields and resets them, and ProgressBarAnimation
 * reads those fields, so Invoke calls SetViews first. The progress animation runs once for 1500 ms
 * and then loops a 1000 ms sweep as long as IsSGPLoading stays true.
 */
using ALVITIA.Betting.ViewModels.BetSlip.SameGameParlay;
using Xamarin.Forms;

namespace ALVITIA.Betting.Actions
{
    public class SlipSameGameParlayExpand : TriggerAction<View>
    {
        ColumnDefinition greenColumn;
        ColumnDefinition backgroundColumn;
        BoxView animationColorBar;
        BoxView backgroundBoxView;

        /// <summary>
        /// Resets the bar to its start: green column empty, colour bar at the left, background
        /// column the full measured grid width. Returns early before the grid has been laid out,
        /// which leaves the fields as they were.
        /// </summary>
        void SetViews(View sender)
        {
            if (!(sender is SlipSameGameParlayView slipSameGameParlayView)) return;

            var loadingGridView = slipSameGameParlayView.LoadingGridView;

            if (loadingGridView is null || !(loadingGridView.Width > 0)) return; 
            {
            greenColumn = loadingGridView.ColumnDefinitions[0];
            backgroundColumn = loadingGridView.ColumnDefinitions[1];

            animationColorBar = slipSameGameParlayView.AnimationColorBarView;

            if (animationColorBar is null || greenColumn is null || backgroundColumn is null) return;

                greenColumn.Width = 0;

                animationColorBar.TranslationX = 0;

                backgroundColumn.Width = loadingGridView.Width;
            }


        }

        protected override void Invoke(View sender)
        {
            if (!(sender is SlipSameGameParlayView slip_SameGameParlayView)) return;

            SetViews(slip_SameGameParlayView);

            var loadingGridRow = Grid.GetRow(slip_SameGameParlayView.LoadingGridView);
            
            var loadingBarGrid = slip_SameGameParlayView.RowDefinitions[loadingGridRow];
            // A zero width means the view has not been laid out yet, so nothing animates.
            if(loadingBarGrid is null || slip_SameGameParlayView.Width <= 0)
            {
                return;
            }

            sender.Animate("heightChange",
               new Animation(obj => loadingBarGrid.Height = obj, loadingBarGrid.Height.Value, 15), 16, 350, Easing.CubicOut);

            ProgressBarAnimation(slip_SameGameParlayView);

        }


        void ProgressBarAnimation(View sender)
        {
            var ParlayLoadingProgress = sender.BindingContext as SlipSameGameParlayViewModel;
            
            if(ParlayLoadingProgress is null || !ParlayLoadingProgress.IsSGPLoading)
            {
                return;
            }

            if (!(sender is SlipSameGameParlayView sgpBetslip)) return;

            if (sgpBetslip.LoadingGridView is null) return;

            if (animationColorBar is null || greenColumn is null || backgroundColumn is null) return;

            var backgroundColumnWidth = backgroundColumn.Width.Value;
            // The green column takes 20% of the width. For a 300-wide background it grows to 60
            // while the background shrinks to 240, and the bar slides out to 245 and back.
            var greenColumnDesiredWidth = backgroundColumnWidth * 0.2;

            Device.BeginInvokeOnMainThread(() =>
            {
                Animation animations = new Animation();
                animations.Add(0, 0.2, new Animation((obj) =>
                {
                    greenColumn.Width = (GridLength)obj;
                }, 0, greenColumnDesiredWidth, Easing.CubicInOut));

                animations.Add(0, 0.2, new Animation((obj =>
                 {

                     backgroundColumn.Width = (GridLength)obj;
                 }), backgroundColumnWidth, backgroundColumnWidth - greenColumnDesiredWidth, Easing.CubicInOut));


                animations.Add(0.33, 0.67, new Animation((obj =>
                {
                    animationColorBar.TranslationX = obj;
                }), 0, (backgroundColumnWidth - greenColumnDesiredWidth) + 5, Easing.CubicInOut));

                animations.Add(0.67, 1, new Animation((obj => { animationColorBar.TranslationX = obj; }), ((backgroundColumnWidth - greenColumnDesiredWidth) + 5), 0, Easing.CubicInOut));

                // When the first pass ends, the same handle is reused for a shorter sweep whose
                // repeat callback keeps it looping until IsSGPLoading turns false.
                animations.Commit(sender, "loadingAnimation", 16, 1500, Easing.CubicInOut, (d, b) =>
                {

                    Animation loadingAnimation1 = new Animation();
                    loadingAnimation1.Add(0, 0.5, new Animation((obj => { animationColorBar.TranslationX = obj; }), 0, ((backgroundColumnWidth - greenColumnDesiredWidth) + 5), Easing.CubicInOut));


                    loadingAnimation1.Add(0.5, 1,
                                             new Animation((obj => { animationColorBar.TranslationX = obj; }), ((backgroundColumnWidth - greenColumnDesiredWidth) + 5), 0, Easing.CubicInOut));


                    loadingAnimation1.Commit(sender, "loadingAnimation", 16, 1000, null, null, () => ParlayLoadingProgress.IsSGPLoading);


                });

            });

        }

    }
}
