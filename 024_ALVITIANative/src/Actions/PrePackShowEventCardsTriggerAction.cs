/*
 * When its parent is a Grid, grows the row holding the event card loading view from zero to the
 * view's content height over 250 ms, then fades the view in over 700 ms and starts its loading
 * animation, whatever the parent.
 */
using System.Linq;

using ALVITIA.Native.Arena;

using Xamarin.Forms;

using static ALVITIA.Native.Arena.LoadingViewExtension;

namespace ALVITIA.Native.Actions
{
    public class PrePackShowEventCardsTriggerAction : TriggerAction<EventCardLoadingAnimationView>
    {
        protected override void Invoke(EventCardLoadingAnimationView sender)
        {
            if (sender == null)
            {
                return;
            }

            var parent = sender.Parent;

            if (parent is Grid gridParent)
            {
                int row = Grid.GetRow(sender);

                double rowHeight = sender.RowDefinitions.Sum(item => item.Height.Value);

                double gridSpacing = sender.RowDefinitions.Count * sender.RowSpacing;

                double gridBottomMargin = sender.Padding.Bottom;

                // Rows of 40 and 60 with spacing 5 and bottom padding 10 give 100 + 10 + 10 = 120.
                double totalHeight = rowHeight + gridSpacing + gridBottomMargin;

                var animation = new Animation(v => gridParent.RowDefinitions[row].Height = v,
                                                    0, totalHeight, null, null);

                animation.Commit(sender, "PrePackShowEventCardsTriggerAction", 16, 250, easing: Easing.CubicInOut);
            }

            // Fade in animation
            var fadeInAnimation = sender.FadeTo(1, 700, Easing.CubicInOut);

            sender.StartLoadingAnimation(300);
        }

        
    }
}
