using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace ALVITIA.Native.ViewExtensions
{
    /// <summary>
    /// Animations the views run on themselves: a colour change, a highlight fade, and cancelling
    /// what runs.
    /// </summary>
    public static class ViewAnimationExtensions
    {
        private const string ColorAnimationName = "ColorTo";

        /// <summary>
        /// Moves each RGBA channel linearly from fromColor to toColor, handing every step to the
        /// callback. The task's result tells whether the animation was cancelled.
        /// </summary>
        public static Task<bool> ColorTo(this VisualElement self, Color fromColor, Color toColor, Action<Color> callback, uint length = 250, Easing easing = null)
        {
            Func<double, Color> transform = t => Color.FromRgba(
                fromColor.R + t * (toColor.R - fromColor.R),
                fromColor.G + t * (toColor.G - fromColor.G),
                fromColor.B + t * (toColor.B - fromColor.B),
                fromColor.A + t * (toColor.A - fromColor.A));

            var taskCompletionSource = new TaskCompletionSource<bool>();
            self.Animate(ColorAnimationName, transform, callback, 16, length, easing ?? Easing.Linear,
                (value, cancelled) => taskCompletionSource.SetResult(cancelled));
            return taskCompletionSource.Task;
        }

        /// <summary>
        /// Sets the opacity to from, then fades to to over length milliseconds.
        /// </summary>
        public static Task<bool> HighlightFadeTo(this VisualElement self, uint length, double from, double to)
        {
            self.Opacity = from;
            return self.FadeTo(to, length);
        }

        /// <summary>
        /// Stops a running colour change and the view's built-in animations (fade, scale, move).
        /// </summary>
        public static void CancelAnimation(this VisualElement self)
        {
            self.AbortAnimation(ColorAnimationName);
            Xamarin.Forms.ViewExtensions.CancelAnimations(self);
        }
    }
}
