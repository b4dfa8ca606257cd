/*
 * Fades a view's opacity to 0 under the shared "fadeAnimation" name and hides the view only if the
 * fade was not cancelled.
 */
namespace ALVITIA.Native.Actions
{
    using Xamarin.Forms;

    public class FadeOutTriggerAction : TriggerAction<View>
    {
        protected override void Invoke(View view)
        {
            // Starting from the current opacity avoids a jump when a fade-in is stopped partway.
            view.Animate("fadeAnimation", new Animation(d => view.Opacity = d, view.Opacity, 0), easing: Easing.CubicInOut, finished: (_, cancelled) => { if (!cancelled) view.IsVisible = false; });
        }
    }
}
