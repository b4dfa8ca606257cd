/*
 * Aborts any running "fadeAnimation", makes the view visible, then animates its opacity from 0 to
 * 1.
 */
namespace ALVITIA.Native.Actions
{
    using Xamarin.Forms;

    public class FadeInTriggerAction : TriggerAction<View>
    {
        protected override void Invoke(View view)
        {
            // Aborting first stops a running fade-out, so its finished handler sees a cancellation
            // and does not hide the view again.
            view.AbortAnimation("fadeAnimation");
            view.IsVisible = true;

            view.Animate("fadeAnimation", new Animation(d => view.Opacity = d, 0, 1), easing: Easing.CubicInOut);
        }
    }
}
