/*
 * Shows a loading indicator that keeps animating while IsLoading is true and fades itself away
 * once it turns false. Setting IsLoading to true resets the two animated heights and the
 * opacities, then starts a 1.5 second cycle that moves the heights in opposite directions. At the
 * end of each cycle, if still loading, the green logo fades out, the heights are reset and the
 * cycle starts again. Setting IsLoading to false fades the whole view on the main thread and hides
 * it, unless loading was switched back on in the meantime.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using Plugin.CrossPlatformTintedImage.Abstractions;

namespace ALVITIA.Native.Views
{
    public partial class SameGameParlayLoadingView : Grid
    {
        public SameGameParlayLoadingView()
        {
            InitializeComponent();
        }

        public void StartAnimation()
        {
            // Captured by the per-frame callback below, so the early-exit fade starts at most once
            // per cycle even though the callback keeps firing on every frame after loading stops.
            bool didExitLoadEarly = false;
            
            // d runs from 64 down to 0 with cubic easing, and the two heights always add up to 64;
            // at d = 48 the inverse row is 48 and the other is 16.
            var animation = new Animation(async d => 
            {
                if (IsLoading)
                {
                    InverseHeightGreenDLoading.Height = d;
                    HeightGreenDLoading.Height = 64 - d;
                }
                else
                {
                    if (!didExitLoadEarly)
                    {
                        didExitLoadEarly = true;
                        await FadeOut();
                    }
                }
            }, 64, 0, Easing.CubicInOut);

            // The restart waits for the awaited 500 ms logo fade, so each loop is about 1.5 s of
            // motion plus the fade; IsLoading is checked again afterwards because it may have
            // turned false during the fade.
            animation.Commit(this, "animation", length: 1500, finished: async (s, v) =>
            {
                if (IsLoading)
                {
                    await FadeOut();
                }

                if (IsLoading)
                    StartAnimation();
            });
        }
        
        public bool IsLoading
        {
            get => (bool)GetValue(IsLoadingProperty);
            set => SetValue(IsLoadingProperty, value);
        }

        public static readonly BindableProperty IsLoadingProperty =
            BindableProperty.Create("IsLoading", typeof(bool), typeof(SameGameParlayLoadingView), propertyChanged: HandleIsLoadingPropertyChanged);

        static void HandleIsLoadingPropertyChanged(BindableObject bindable,
            object oldValue, object newValue)
        {
            (bindable as SameGameParlayLoadingView).UpdateIsLoading(newValue);
        }

        void UpdateIsLoading(object newValue)
        {
            if (newValue == null)
                return;
            
            if ((bool)newValue)
            {
                // Stops a FadeTo that is still running, so a fade-out started by an earlier false
                // value cannot leave the view invisible.
                this.AbortAnimation("FadeTo");
                IsVisible = true;
                InverseHeightGreenDLoading.Height = 64;
                HeightGreenDLoading.Height = 0;
                Opacity = 1;
                GreyDKLogo.Opacity = 1;
                StartAnimation();
            }
            else
            {
                // The deferred work checks IsLoading again before and after the 500 ms fade, so a
                // quick false-then-true change neither fades nor hides a view that is loading
                // again.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    if (IsLoading)
                        return;
                    await this.FadeTo(0, 500, Easing.CubicOut);
                    if (!IsLoading)
                        IsVisible = false;
                });
            }
        }

        /// <summary>
        /// Puts the heights back to their starting values (64 and 0) and restores the logo opacity,
        /// so the next cycle starts from a visible logo.
        /// </summary>
        async Task FadeOut()
        {
            await GreenDKLogo.FadeTo(0, 500, Easing.CubicOut);
            InverseHeightGreenDLoading.Height = 64;
            HeightGreenDLoading.Height = 0;
            GreenDKLogo.Opacity = 1;
        }
    }
}
