/*
 * Hides an event card loading view by fading it to transparent over 700 ms and, when its parent is
 * a Grid, collapsing the row holding it to zero height over 250 ms.
 */
using ALVITIA.Native.Arena;

using Xamarin.Forms;

using static ALVITIA.Native.Arena.LoadingViewExtension;

namespace ALVITIA.Native.Actions
{
    public class PrePackHideEventCardsTriggerAction : TriggerAction<EventCardLoadingAnimationView>
    {
        protected override void Invoke(EventCardLoadingAnimationView sender)
        {
            if (sender == null)
            {
                return;
            }

            var fadeOutAnimation = sender.FadeTo(0, 700, Easing.CubicInOut);

            var senderParent = sender.Parent;

            if (senderParent is Grid parent)
            {
                int row = Grid.GetRow(sender);

                var animation = new Animation(v => parent.RowDefinitions[row].Height = v,
                                       parent.RowDefinitions[row].Height.Value, 0, null, null);

                // This uses the same animation name as the show action on the same view, so
                // committing one replaces the other if it is still running.
                animation.Commit(sender, "PrePackShowEventCardsTriggerAction", 16, 250, easing: Easing.CubicInOut);
            }
        }
    }
}
