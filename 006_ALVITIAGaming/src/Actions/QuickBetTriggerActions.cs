/*
 * Five trigger actions move quick-bet views by animating TranslationY, an offset from their
 * laid-out position. They slide a panel in or out by its own height, nudge an error view up or
 * down, and reveal a minimized bet slip.
 */
using ALVITIA.Native.Utilities;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Actions
{
    public class SlideUpTriggerAction : TriggerAction<View>
    {
        protected override void Invoke(View sender)
        {
            sender.TranslateTo(0, 0, 250, Easing.CubicInOut);
        }
    }

    public class SlideBackDownTriggerAction : TriggerAction<View>
    {
        protected override void Invoke(View sender)
        {
            // Offsetting by the view's own Height pushes it one full height below its resting
            // place.
            sender.TranslateTo(0, sender.Height, 250, Easing.CubicInOut);
        }
    }

    public class ShowQuickBetErrorView : TriggerAction<View>
    {
        protected override void Invoke(View sender)
        {
            sender.TranslateTo(0, -29, 120, Easing.CubicInOut);
        }
    }

    public class HideQuickBetErrorView : TriggerAction<View>
    {
        protected override void Invoke(View sender)
        {
            sender.TranslateTo(0, 28, 120, Easing.CubicInOut);
        }
    }

    public class ShowMinimizedBetSlip : TriggerAction<View>
    {
        protected override void Invoke(View sender)
        {
            if (sender.Opacity == 0)
            {
                sender.Opacity = 1;
            }

            // On tablets the target offset is 1 + (-24) = -23, which raises the slip; on phones it
            // is 1.
            var tabletBottomPadding = DeviceUtil.IsTablet ? -24 : 0;
            sender.TranslateTo(0, 1 + tabletBottomPadding, 250, Easing.CubicOut);
        }
    }
}
