/*
 * A floating video panel that starts minimized, follows a pan gesture and can be snapped to a
 * corner, maximized or dismissed. While a pan runs, the player moves directly by translation. When
 * the pan completes, ResetPosition uses the last per-update delta and the position to choose a
 * snap target, or slides the player off-screen and sets IsPlaying to false, whose change handler
 * hides it. Changes to IsMaximized animate the width between the minimized size and the parent
 * width, with height tied to the aspect ratio. GetBottomRestingY lifts the player by 50 when the
 * slider game is visible.
 */
using System;
using System.Threading.Tasks;
using ALVITIA.Inf.Native.Helpers;
using Xamarin.Forms;

namespace ALVITIA.Native.Views.EventPage
{
    public class FloatingVideoPlayer : ContentView
    {
        /// <summary>
        /// Width divided by height; every height here is derived from a width through it.
        /// </summary>
        private double _aspectRatio;
        private double _minimizedWidth;
        private double _minimizedHeight;
        /// <summary>
        /// Translation when the pan started; during the drag the position is this plus the
        /// gesture's running total.
        /// </summary>
        private double _startingX;
        private double _startingY;
        private double _lastX;
        private double _lastY;
        /// <summary>
        /// Movement between the last two pan updates, not over the whole drag; ResetPosition treats
        /// a magnitude above 10 as a swipe in that direction.
        /// </summary>
        private double _deltaX;
        private double _deltaY;
        /// <summary>
        /// Guard against starting another show or hide while that animation is still running.
        /// </summary>
        private bool _isShowing;
        private bool _isHiding;
        /// <summary>
        /// TranslationX saved when maximizing, so minimizing can move back toward it;
        /// HideVideoPlayer clears it.
        /// </summary>
        private double _translationXAtMax;

        /// <summary>
        /// Two-way; every change runs UpdateIsMaximized, which animates the size.
        /// </summary>
        public static readonly BindableProperty IsMaximizedProperty =
            BindableProperty.Create(
                propertyName: nameof(IsMaximized),
                returnType: typeof(bool),
                declaringType: typeof(FloatingVideoPlayer),
                defaultValue: null,
                defaultBindingMode: BindingMode.TwoWay,
                propertyChanged: HandleIsMaximizedPropertyChanged);

        private static void HandleIsMaximizedPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var floatingVideoPlayer = bindable as FloatingVideoPlayer;
            floatingVideoPlayer.UpdateIsMaximized();
        }

        public bool IsMaximized
        {
            get { return (bool)GetValue(IsMaximizedProperty); }
            set { SetValue(IsMaximizedProperty, value); }
        }

        /// <summary>
        /// Two-way; a change to false hides the player, and ShowVideoPlayer does nothing while it
        /// is false.
        /// </summary>
        public static readonly BindableProperty IsPlayingProperty =
            BindableProperty.Create(
                propertyName: nameof(IsPlaying),
                returnType: typeof(bool),
                declaringType: typeof(FloatingVideoPlayer),
                defaultValue: default(bool),
                defaultBindingMode: BindingMode.TwoWay,
                propertyChanged: HandleIsPlayingPropertyChanged);

        private static void HandleIsPlayingPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var floatingVideoPlayer = bindable as FloatingVideoPlayer;
            floatingVideoPlayer.UpdateIsPlaying();
        }

        public bool IsPlaying
        {
            get { return (bool)GetValue(IsPlayingProperty); }
            set { SetValue(IsPlayingProperty, value); }
        }

        public bool IsSliderGameVisible { get; set; }

        /// <summary>
        /// Compares the current Y with the resting Y for the current position, which is 0, or -50
        /// when the slider game lifts the player.
        /// </summary>
        public bool IsAtBottom => TranslationY == GetBottomRestingY(TranslationX, TranslationY); 

        public System.Action OnShowVideoPlayer{ get; set; }

        public FloatingVideoPlayer(double aspectRatio)
        {
            _aspectRatio = aspectRatio;

            // Anchoring at start and end puts translation (0,0) at the bottom-left, so negative Y
            // moves the player up and positive X moves it right.
            HorizontalOptions = LayoutOptions.Start;
            VerticalOptions = LayoutOptions.End;
            Margin = 16;

            // For a 375-wide screen: 343 × (ratio / 3.43) gives a width of 100 × ratio, so the
            // minimized height is 100 for any ratio.
            _minimizedWidth = (AppHelper.ScreenSize.Width - Margin.HorizontalThickness) * MinimizedWidthPercentage;
            _minimizedHeight = _minimizedWidth / _aspectRatio;
            HeightRequest = _minimizedHeight;
            WidthRequest = _minimizedWidth;

            var panGesture = new PanGestureRecognizer();
            panGesture.PanUpdated += PanGestureRecognizer_PanUpdated;
            GestureRecognizers.Add(panGesture);
        }

        /// <summary>
        /// Runs the callback, then fades in while sliding to the bottom-left resting Y over 250 ms.
        /// It is ignored while already showing or while not playing.
        /// </summary>
        public void ShowVideoPlayer()
        {
            if (_isShowing || !IsPlaying)
                return;

            OnShowVideoPlayer?.Invoke();
            _isShowing = true;
            // Starting one minimized height below rest makes the player rise into place.
            TranslationY = _minimizedHeight;
            IsVisible = true;
            Device.BeginInvokeOnMainThread(async () =>
            {
                await Task.WhenAll(
                    this.FadeTo(1, 250, Easing.CubicInOut),
                    this.TranslateTo(0, GetBottomRestingY(0,0), 250, Easing.CubicInOut));

                Opacity = 1;
                _isShowing = false;
            });
        }

        /// <summary>
        /// Fades to 0 while sliding down by its own height, then hides and resets X to 0, so the
        /// next show starts at the left.
        /// </summary>
        public void HideVideoPlayer()
        {
            if (_isHiding)
                return;

            _translationXAtMax = 0;

            _isHiding = true;
            Device.BeginInvokeOnMainThread(async () =>
            {
                await Task.WhenAll(this.FadeTo(0, 250, Easing.CubicInOut),
                    this.TranslateTo(TranslationX, TranslationY + Height, 250, Easing.CubicInOut));

                IsVisible = false;
                TranslationX = 0;
                _isHiding = false;
            });
        }

        /// <summary>
        /// A given height or width replaces the requested size when the target is computed, and a
        /// given height also prevents dismissal.
        /// </summary>
        public void ResetPosition(double? height = null, double? width = null, System.Action finished = null)
        {
            var playerHeight = height ?? HeightRequest;
            var playerWidth = width ?? WidthRequest;

            var translationX = 0.0;
            var translationY = 0.0;
            var acceptedDelta = 10;
            // Uses only the last update's delta. For example, a final move of 15 to the right
            // snaps the player right even when it sits left of the midpoint. A left swipe keeps X
            // at 0.
            var isSwipingHorizontally = Math.Abs(_deltaX) > acceptedDelta;
            var shouldDismissPlayer = false;

            if (isSwipingHorizontally)
            {
                if (_deltaX > 0)
                {
                    translationX = ParentWidth - (playerWidth); // snap to right
                }
            }
            else
            {
                // Halfway position
                if (TranslationX > (ParentWidth - playerWidth) / 2)
                {
                    translationX = ParentWidth - (playerWidth); // snap to right
                }
            }

            // Dismisses when more than half the player lies past the left or right edge. For
            // example, with a width of 180, a TranslationX of -100 is below -90.
            if (TranslationX < -((playerWidth) / 2) || TranslationX + ((playerWidth) / 2) > ParentWidth)
            {
                shouldDismissPlayer = !height.HasValue;
            }

            //top and bottom position
            var IsSwipingVertically = Math.Abs(_deltaY) > acceptedDelta;

            // An upward swipe sends the player to the top, and a downward one keeps it at the
            // bottom. Without a swipe, a position above halfway goes to the top.
            if (IsSwipingVertically)
            {
                if (_deltaY < 0)
                {
                    // Negative parent height plus player height puts the top edge at the parent's
                    // top.
                    translationY = (-ParentHeight + playerHeight);
                }
            }
            else
            {
                if (TranslationY < (-ParentHeight + playerHeight) / 2)
                {
                    translationY = (-ParentHeight + playerHeight);
                }
            }

            // A top target is far below -50, so the lift applies only at the bottom.
            translationY += GetBottomRestingY(translationX, translationY);

            Device.BeginInvokeOnMainThread(async () =>
            {
                if (shouldDismissPlayer)
                {


                    // Leaves by the right edge if the player currently sits right of the origin,
                    // otherwise by the left. finished is not invoked on this path.
                    if (TranslationX > 0)
                        await this.TranslateTo(translationX + Width + Margin.HorizontalThickness, TranslationY, 300, Easing.CubicOut);
                    else
                        await this.TranslateTo(-Width - Margin.HorizontalThickness, TranslationY, 300, Easing.CubicOut);

                    IsPlaying = false;
                }
                else
                {
                    await this.TranslateTo(translationX, translationY, 300, Easing.CubicOut);
                    finished?.Invoke();
                }
            });
        }

        /// <summary>
        /// Returns -50 when the slider game is visible, Y is at or below -50 and the player is
        /// maximized or sits right of X 0. For example, (200, 0) gives -50 and (0, 0) gives 0
        /// unless maximized.
        /// </summary>
        private double GetBottomRestingY(double translationX, double translationY)
        {
            return IsSliderGameVisible && translationY >= -50 && (IsMaximized || translationX > 0)
                    ? -50 : 0;
        }

        /// <summary>
        /// Uses the parent layout's size, or the screen size when the parent is not a Layout, minus
        /// the margins.
        /// </summary>
        private double ParentWidth => ((Parent as Layout) is Layout layout ? layout.Width : AppHelper.ScreenSize.Width) - Margin.HorizontalThickness;
        private double ParentHeight => ((Parent as Layout) is Layout layout ? layout.Height : AppHelper.ScreenSize.Height) - Margin.VerticalThickness;

        private double MinimizedWidthPercentage => _aspectRatio / 3.43;

        private void UpdateIsMaximized()
        {
            if (IsMaximized)
            {
                // Saved before the animation clamps X.
                _translationXAtMax = TranslationX;

                // With the slider visible and the player at the bottom, lifts it to its resting Y
                // while it grows.
                if (IsSliderGameVisible && TranslationY == 0)
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await this.TranslateTo(0, GetBottomRestingY(TranslationX, TranslationY), 250, Easing.CubicInOut);
                    });
                }

                // Over 250 ms in 16 ms steps, grows from the current Width to ParentWidth. Each
                // step clamps Y so the top stays inside the parent and clamps X so the right edge
                // does too.
                new Animation((w) =>
                {
                    this.WidthRequest = w;
                    this.HeightRequest = w / _aspectRatio;
                    this.TranslationY = Math.Max(TranslationY, this.HeightRequest - ParentHeight);
                    this.TranslationX = Math.Min(TranslationX, ParentWidth - w);
                }, Width, ParentWidth).Commit(this, "heightChange", 16, 250, Easing.CubicInOut);
            }
            else
            {
                var start = Width;
                var end = _minimizedWidth;
                var startingTranslationY = TranslationY;
                double minimizedTranslationY;
                var acceptedDelta = 1;

                // If the player is within 1 unit of the top, the target is the minimized top
                // position. Otherwise the target is the current Y plus the height that will be
                // lost.
                if (Math.Abs(TranslationY - (-ParentHeight + Height)) < acceptedDelta)
                {
                    minimizedTranslationY = -ParentHeight + _minimizedHeight;
                }
                else
                {
                    minimizedTranslationY = TranslationY + Height - _minimizedHeight;
                }

                // If the player was lifted to -50, it returns to the saved X and that X's resting
                // Y.
                if (IsSliderGameVisible && TranslationY == -50)
                {
                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        await this.TranslateTo(_translationXAtMax, GetBottomRestingY(_translationXAtMax, TranslationY), 250, Easing.CubicInOut);
                    });
                }

                // The fraction (w - start) / (end - start) goes from 0 to 1. Max lets X only grow
                // toward the saved X, for example reaching 75 halfway when it is 150. Min lets Y
                // only decrease.
                new Animation((w) =>
                {
                    WidthRequest = w;
                    HeightRequest = w / _aspectRatio;
                    TranslationX = Math.Max(TranslationX, (_translationXAtMax * (w - start) / (end - start)));
                    TranslationY = Math.Min(TranslationY, startingTranslationY + ((minimizedTranslationY - startingTranslationY) * (w - start) / (end - start)));

                }, Width, _minimizedWidth).Commit(this, "heightChange", 16, 250, Easing.CubicInOut);
            }
        }

        /// <summary>
        /// Only false is handled; showing needs a call to ShowVideoPlayer.
        /// </summary>
        private void UpdateIsPlaying()
        {
            if (!IsPlaying)
            {
                HideVideoPlayer();
            }
        }

        private void PanGestureRecognizer_PanUpdated(object sender, PanUpdatedEventArgs e)
        {
            if (e.StatusType == GestureStatus.Started)
            {
                // Records the origin and zeroes the running values so the deltas of the previous
                // pan do not carry over.
                _startingX = TranslationX;
                _startingY = TranslationY;
                _lastX = 0;
                _lastY = 0;
                _deltaX = 0;
                _deltaY = 0;
            }
            else if (e.StatusType == GestureStatus.Running)
            {
                // For example, a TotalX of 40 followed by 52 gives a _deltaX of 12.
                _deltaX = e.TotalX - _lastX;
                _deltaY = e.TotalY - _lastY;
                _lastX = e.TotalX;
                _lastY = e.TotalY;

                // Follows the finger directly, with no clamping until the pan completes.
                TranslationX = _startingX + e.TotalX;
                TranslationY = _startingY + e.TotalY;
            }
            else if (e.StatusType == GestureStatus.Completed)
            {
                // Only Completed snaps or dismisses; other statuses leave the player where the
                // drag left it.
                ResetPosition();
            }
        }
    }
}
