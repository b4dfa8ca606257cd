/*
 * Sets the left margin of the enclosing SlipParlayTeasersBetContainer, if there is one, to 16 and
 * fades the view to zero opacity over 200 ms; IsVisible is left unchanged.
 */
using ALVITIA.Betting.Views;
using ALVITIA.Native.Accessibility;
using Xamarin.Forms;

namespace ALVITIA.Betting.Actions
{
    public class FadeOutRelatedOutcomesTriggerAction : TriggerAction<View>
    {
        protected override void Invoke(View sender)
        {
            var container = sender.GetParent<SlipParlayTeasersBetContainer>();
            container?.UpdateLeftMargin(16);
            sender.FadeTo(0, 200, Easing.CubicOut);
        }
    }
}
