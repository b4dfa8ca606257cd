/*
 * Hides a view by shrinking HeightRequest to 0 over 250 ms and then making it invisible; showing
 * it again is immediate.
 */
using FendeFen.EventTracker.Xamarin;
using Xamarin.Forms;

namespace ALVITIA.Betting.Actions
{
    public class HideRoundRobin : TriggerAction<View>
    {
        protected override void Invoke(View sender)
        {
            sender.Animate("heightChange",
                           new Animation(obj => sender.HeightRequest = obj, sender.Height, 0), 16, 250,
                           Easing.CubicOut, (v, b) => { sender.HeightRequest = 0;
                               sender.IsVisible = false;
                           });
        }
    }

    public class ShowRoundRobin : TriggerAction<View>
    {
        protected override void Invoke(View sender)
        {
            // Stopping the hide first keeps its animation from setting the height again, and -1
            // returns the view to its measured size.
            sender.AbortAnimation("heightChange");
            sender.HeightRequest = -1;
            sender.IsVisible = true;
        }
    }
}
