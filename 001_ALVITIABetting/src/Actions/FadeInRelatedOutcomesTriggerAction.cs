/*
 * Sets the left margin of the enclosing SlipParlayTeasersBetContainer, if there is one, to zero,
 * where the fade-out action sets 16, then fades the view in from zero opacity over 200 ms.
 */
using ALVITIA.Betting.Views;
using ALVITIA.Native.Accessibility;
using Xamarin.Forms;

namespace ALVITIA.Betting.Actions
{
    public class FadeInRelatedOutcomesTriggerAction : TriggerAction<View>
    {
        protected override void Invoke(View sender)
        {
            var container = sender.GetParent<SlipParlayTeasersBetContainer>();
            container?.UpdateLeftMargin(0);
            sender.Opacity = 0;
            sender.FadeTo(1, 200, Easing.CubicOut);
        }
    }
}
