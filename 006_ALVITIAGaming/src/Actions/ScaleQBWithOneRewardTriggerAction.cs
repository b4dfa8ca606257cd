/*
 * Grows a view's HeightRequest from 0 to 70 over 350 ms, then sets it to -1 so the view sizes
 * itself by its content again. Exceptions thrown while starting the animation are caught and
 * ignored.
 */
using System;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Actions
{
    public class ScaleQBWithOneRewardTriggerAction : TriggerAction<View>
    {
        protected override void Invoke(View sender)
        {
            try
            {
                sender.Animate("heightChange",
                               new Animation(obj => sender.HeightRequest = obj, 0, 70),
                               length: 350,
                               easing: Easing.CubicOut
                               , finished: (d, b) => sender.HeightRequest = -1);
            }
            catch (Exception)
            {
            }
        }
    }
}
