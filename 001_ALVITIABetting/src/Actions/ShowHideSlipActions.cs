/*
 * Hides the singles and same-game-parlay block by animating HeightRequest from its current height
 * to 0 over 250 ms and then making it invisible. Showing it stops that animation and restores
 * automatic sizing at once.
 */
using Xamarin.Forms;

namespace ALVITIA.Betting.Actions
{
    public class HideAllSinglesAndSGPs : TriggerAction<View>
    {
        protected override void Invoke(View sender)
        {
            sender.Animate("heightChange",
                           new Animation(obj => sender.HeightRequest = obj, sender.Height, 0), 16, 250,
                           Easing.CubicOut, (v, b) => {
                               sender.IsVisible = false;
                               sender.HeightRequest = 0;
                           });
        }
    }

    public class ShowAllSinglesAndSGPs : TriggerAction<View>
    {
        protected override void Invoke(View sender)
        {
            sender.AbortAnimation("heightChange");
            sender.HeightRequest = -1;
            sender.IsVisible = true;
        }
    }
}
