/*
 * Xamarin.Forms trigger actions that animate or set a view's opacity, visibility, height, rotation
 * or scale when a trigger fires. Each class overrides Invoke and touches only the sender, so the
 * classes share no state. Several set a start value before animating so that every run moves
 * through the same range. The two banner actions and the offers action animate under the shared
 * name "heightChange", which lets the expansion abort a height animation still running.
 */
using System;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Actions
{
    public class FadeInTriggerAction : TriggerAction<View>
    {
        protected override void Invoke(View sender)
        {
            sender.FadeTo(1, 120, Easing.CubicInOut);
        }
    }

    public class FadeInTo90TriggerAction : TriggerAction<View>
    {
        protected override void Invoke(View sender)
        {
            sender.FadeTo(0.9, 120, Easing.CubicInOut);
        }
    }

    public class SetTo15TriggerAction : TriggerAction<View>
    {
        protected override void Invoke(View sender)
        {
            sender.Opacity = 0.15;
        }
    }

    public class FadeOutTriggerAction : TriggerAction<View>
    {
        protected override void Invoke(View sender)
        {
            sender.FadeTo(0, 120, Easing.CubicInOut);
        }
    }

    public class FadeOutToInvisibleTriggerAction : TriggerAction<View>
    {
        /// <summary>
        /// Async void means the trigger returns at once. The view stays visible, and so stays in
        /// layout, until the 120 ms fade finishes.
        /// </summary>
        protected async override void Invoke(View sender)
        {
            // A fade-out cut short by a fade-in leaves the view shown.
            if (!await sender.FadeTo(0, 120, Easing.CubicInOut))
                sender.IsVisible = false;
        }
    }

    public class FadeInFromVisibleTriggerAction : TriggerAction<View>
    {
        protected override void Invoke(View sender)
        {
            // IsVisible must be set before the fade, or the view stays hidden whatever its
            // opacity. This is the counterpart of FadeOutToInvisibleTriggerAction.
            sender.IsVisible = true;
            sender.FadeTo(1, 120, Easing.CubicInOut);
        }
    }

    public class StartVisibleTriggerAction : TriggerAction<View>
    {
        protected override void Invoke(View sender)
        {
            sender.IsVisible = true;
            sender.Opacity = 1;
        }
    }

    public class FadeOutWelcomeBackTriggerAction : TriggerAction<View>
    {
        protected async override void Invoke(View sender)
        {
            // FadeTo yields true when it is cancelled, so the view is hidden only after the full
            // 400 ms fade completes.
            if (!await sender.FadeTo(0, 400, Easing.CubicInOut))
                sender.IsVisible = false;
        }
    }

    public class SiteMaintenanceBannerExpansion : TriggerAction<View>
    {
        protected override void Invoke(View sender)
        {
            // Aborting comes before IsVisible is set. If the aborted shrink's finished handler
            // runs and hides the banner, the next line still shows it.
            sender.AbortAnimation("heightChange");
            sender.IsVisible = true;
            // HeightRequest runs from the currently rendered Height to 98, with a frame every 16
            // ms over 160 ms, which is about 10 steps.
            sender.Animate("heightChange", obj => sender.HeightRequest = obj, sender.Height, 98d, 16, 160, Easing.CubicOut);
        }
    }

    public class SiteMaintenanceBannerShrink : TriggerAction<View>
    {
        protected override void Invoke(View sender)
        {
            // The finished callback ignores its cancelled flag, so the banner is hidden even when
            // this shrink is interrupted.
            sender.Animate("heightChange", obj => sender.HeightRequest = obj, sender.Height, 0,
                16, 160, Easing.CubicOut, (d, b) => { sender.IsVisible = false; });
        }
    }

    public class RotateInTriggerAction : TriggerAction<View>
    {
        protected override void Invoke(View sender)
        {
            // The rotation is not reset first. After one run the view sits at 360, so a second
            // invoke animates 360→360 and shows no motion.
            sender.RotateTo(360, 120, Easing.CubicInOut).DKHandleExceptionDefault();
        }
    }

    public class RotateOutTriggerAction : TriggerAction<View>
    {
        protected override void Invoke(View sender)
        {
            sender.Rotation = 0;
            // Resetting to 0 makes every invoke animate from 0 to 90 degrees.
            sender.RotateTo(90, 120, Easing.CubicInOut).DKHandleExceptionDefault();
        }
    }

    public class RotateArrowUpTriggerAction : TriggerAction<View>
    {
        protected override void Invoke(View sender)
        {
            // Each run goes 180→0 over 250 ms. RotateArrowDownTriggerAction below runs the
            // reverse.
            sender.Rotation = 180;
            sender.RotateTo(0, 250, Easing.CubicInOut).DKHandleExceptionDefault();
        }
    }

    public class RotateArrowDownTriggerAction : TriggerAction<View>
    {
        protected override void Invoke(View sender)
        {
            sender.Rotation = 0;
            sender.RotateTo(180, 250, Easing.CubicInOut).DKHandleExceptionDefault();
        }
    }

    public class RotateHorizontalArrowUpTriggerAction : TriggerAction<View>
    {
        protected override void Invoke(View sender)
        {
            // This is a half turn from -90 to 90. The Down variant swaps the endpoints.
            sender.Rotation = -90;
            sender.RotateTo(90, 120, Easing.CubicInOut).DKHandleExceptionDefault();
        }
    }

    public class RotateHorizontalArrowDownTriggerAction : TriggerAction<View>
    {
        protected override void Invoke(View sender)
        {
            sender.Rotation = 90;
            sender.RotateTo(-90, 120, Easing.CubicInOut).DKHandleExceptionDefault();
        }
    }

    public class RotateViewMoreArrowUpTriggerAction : TriggerAction<View>
    {
        protected override void Invoke(View sender)
        {
            // The rotation is set instantly with no animation, unlike the arrow actions above.
            sender.Rotation = 180;
        }
    }

    public class RotateViewMoreArrowDownTriggerAction : TriggerAction<View>
    {
        protected override void Invoke(View sender)
        {
            sender.Rotation = 0;
        }
    }

    public class ScaleInTriggerAction : TriggerAction<View>
    {
        protected override void Invoke(View sender)
        {
            sender.ScaleTo(1, 120, Easing.CubicInOut);
        }
    }

    public class ScaleOutTriggerAction : TriggerAction<View>
    {
        protected override void Invoke(View sender)
        {
            sender.ScaleTo(0.5, 120, Easing.CubicInOut);
        }
    }

    public class ScaleGrowTriggerAction : TriggerAction<View>
    {
        /// <summary>
        /// The duration is static and mutable, so changing it affects every instance. A full pulse
        /// takes 2 × DURATION, which is 240 ms by default.
        /// </summary>
        public static uint DURATION = 120;        

        protected async override void Invoke(View sender)
        {
            try
            {
                // The sequential awaits grow the view to 1.3 and then return it to 1. The catch
                // keeps an exception from escaping an async void method.
                await sender.ScaleTo(1.3, DURATION, Easing.CubicInOut);
                await sender.ScaleTo(1, DURATION, Easing.CubicInOut);
            }
            catch (Exception) { }            
        }
    }

    public class ScaleQBWithMoreOffersTriggerAction: TriggerAction<View>
    {
        protected override void Invoke(View sender)
        {
           // The cast throws if the sender is not a StackLayout or has fewer than two children.
           // The catch swallows that, so nothing animates. Otherwise the second child is shown and
           // the height grows 0→126 over 350 ms. It is then reset to -1, the unset value, so
           // layout sizes it again.
           try
            {
                (((sender as StackLayout).Children[1]) as View).IsVisible = true;
                sender.Animate("heightChange", 
                    obj => sender.HeightRequest = obj, 
                    0, 
                    126, 
                    16, 
                    350, 
                    Easing.CubicOut, 
                    (d, b) => { sender.HeightRequest = -1;});
            } catch (Exception){}   
        }
    }
}
