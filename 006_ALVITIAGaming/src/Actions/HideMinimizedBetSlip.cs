using Xamarin.Forms;

namespace ALVITIA.Gaming.Actions
{
    /// <summary>
    /// The counterpart of ShowMinimizedBetSlip: slides the bar down by its own height, back to
    /// where it rests hidden below the page's bottom edge.
    /// </summary>
    public class HideMinimizedBetSlip : TriggerAction<View>
    {
        protected override void Invoke(View sender)
        {
            sender.TranslateTo(0, sender.Height, 250, Easing.CubicIn);
        }
    }
}
