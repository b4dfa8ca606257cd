/*
 * Shows a jackpot win overlay and animates its reveal. StartAnimation makes the background and
 * texts visible. When animations are disabled it shows them all at once; otherwise it works in
 * stages: the title grows, the texts scale together, then the amount appears and the left, middle
 * and right winner labels fade in a repeating pattern. CloseView hides every element and clears
 * the active flag. That flag and a run counter are shared between the two methods, so a repeated
 * start is ignored and the loop of a closed sequence stops.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Casino.Views.Jackpot
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MiriLorJackpotWinView : ContentView
    {
        /// <summary>
        /// Duration in milliseconds for every ScaleTo and FadeTo call, so one loop pass of thirteen
        /// fades lasts 13 × 150 = 1950 ms.
        /// </summary>
        private const int ANIMATION_LENGTH = 150;
        /// <summary>
        /// Cap on loop passes. At 1950 ms each, 100 passes stop the pulsing after about 195 seconds
        /// even if the view is never closed.
        /// </summary>
        private const int MAX_GRADIENT_ITERATIONS = 100;

        /// <summary>
        /// Set by StartAnimation and cleared by CloseView. While true, further StartAnimation calls
        /// do nothing.
        /// </summary>
        private bool _isActive;
        /// <summary>
        /// Incremented on each start. A loop keeps running only while this still equals the number
        /// it captured, so a loop from an earlier run stops once CloseView and a new StartAnimation
        /// have begun a newer one.
        /// </summary>
        private int _animationRun;

        public MiriLorJackpotWinView()
	    {
	        InitializeComponent();
	    }

        public void StartAnimation()
        {
            // Ignores the call while a sequence is already active, so two reveals never start on
            // top of each other.
            if (_isActive)
            {
                return;
            }

            _isActive = true;
            // Captured per run and compared inside the loop below.
            var run = ++_animationRun;

            // UI changes and animations are posted to the main thread, so StartAnimation returns
            // before any animation has finished.
            Device.BeginInvokeOnMainThread(async () =>
            {
                // If animations are not enabled, just show win amounts.
                if (!Animation.IsEnabled)
                {
                    Background.IsVisible = true;
                    JackpotWinner.IsVisible = true;

                    JackpotWinTitle.IsVisible = true;
                    JackpotYouWonLeft.IsVisible = true;
                    JackpotYouWonRight.IsVisible = true;
                    Amount.IsVisible = true;
                    PotNameForMultiLevelJackpotWon.IsVisible = true;
                    CloseButton.IsVisible = true;
                }
                else
                {
                    // Show the background
                    Background.IsVisible = true;

                    // First make the jackpot text big
                    JackpotWinTitle.IsVisible = true;
                    // The title alone grows to 1.8 times its size over 150 ms before the other
                    // texts appear.
                    await JackpotWinTitle.ScaleTo(1.8, ANIMATION_LENGTH);

                    // Now shrink and add the rest of the texts
                    JackpotWinner.IsVisible = true;
                    JackpotWinnerLeft.IsVisible = true;
                    JackpotWinnerMiddle.IsVisible = true;
                    JackpotWinnerRight.IsVisible = true;
                    JackpotYouWonLeft.IsVisible = true;
                    JackpotYouWonRight.IsVisible = true;

                    // Task.WhenAll runs all seven scale animations together as a single 150 ms
                    // step.
                    await Task.WhenAll
                    (
                        JackpotWinTitle.ScaleTo(0.9, ANIMATION_LENGTH),
                        JackpotWinner.ScaleTo(1.4, ANIMATION_LENGTH),
                        JackpotWinnerMiddle.ScaleTo(0.9, ANIMATION_LENGTH),
                        JackpotWinnerLeft.ScaleTo(0.9, ANIMATION_LENGTH),
                        JackpotWinnerRight.ScaleTo(0.9, ANIMATION_LENGTH),
                        JackpotYouWonLeft.ScaleTo(1.25, ANIMATION_LENGTH),
                        JackpotYouWonRight.ScaleTo(1.25, ANIMATION_LENGTH)
                    );

                    // Now make the amount texts visible
                    Amount.IsVisible = true;
                    JackpotWinner.IsVisible = false;
                    PotNameForMultiLevelJackpotWon.IsVisible = true;

                    // Start by fading in the middle text
                    await JackpotWinnerMiddle.FadeTo(1, ANIMATION_LENGTH);

                    // Animate sequentially until stopped or until max iterations is reached.
                    var iteration = 0;
                    // The condition is checked only between passes, so after CloseView the fades
                    // of the current pass still play out before the loop exits.
                    while (_isActive && run == _animationRun && iteration < MAX_GRADIENT_ITERATIONS)
                    {
                        iteration++;

                        await JackpotWinnerLeft.FadeTo(1, ANIMATION_LENGTH);
                        await JackpotWinnerMiddle.FadeTo(0, ANIMATION_LENGTH);
                        await JackpotWinnerMiddle.FadeTo(1, ANIMATION_LENGTH);
                        await JackpotWinnerLeft.FadeTo(0, ANIMATION_LENGTH);

                        await JackpotWinnerRight.FadeTo(1, ANIMATION_LENGTH);
                        await JackpotWinnerMiddle.FadeTo(0, ANIMATION_LENGTH);
                        await JackpotWinnerMiddle.FadeTo(1, ANIMATION_LENGTH);
                        await JackpotWinnerRight.FadeTo(0, ANIMATION_LENGTH);

                        await JackpotWinnerLeft.FadeTo(1, ANIMATION_LENGTH);
                        await JackpotWinnerMiddle.FadeTo(0, ANIMATION_LENGTH);
                        await JackpotWinnerRight.FadeTo(1, ANIMATION_LENGTH);
                        await JackpotWinnerLeft.FadeTo(0, ANIMATION_LENGTH);

                        await JackpotWinnerRight.FadeTo(0, ANIMATION_LENGTH);

                        // Also show close button after the first iteration
                        if (!CloseButton.IsVisible)
                        {
                            // First reached after about 150 + 150 + 150 + 1950 = 2400 ms from the
                            // start of the animated branch.
                            CloseButton.IsVisible = true;
                        }
                    }
                }
            });
        }

        public void CloseView()
        {
            // Clearing the flag ends the loop at its next check and lets a later StartAnimation
            // run again.
            _isActive = false;

            Background.IsVisible = false;
            JackpotWinner.IsVisible = false;
            JackpotWinnerLeft.IsVisible = false;
            JackpotWinnerMiddle.IsVisible = false;
            JackpotWinnerRight.IsVisible = false;
            JackpotWinTitle.IsVisible = false;
            JackpotYouWonLeft.IsVisible = false;
            JackpotYouWonRight.IsVisible = false;
            Amount.IsVisible = false;
            PotNameForMultiLevelJackpotWon.IsVisible = false;
            CloseButton.IsVisible = false;
        }
    }
}
