/*
 * When triggered, pulses the view: it scales to 1.5 and back to 1 over 500 ms while fading out
 * during the first 250 ms, then its opacity is set back to 1.
 */
using System;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Actions
{
    public class PickAddedTriggerAction : TriggerAction<View>
    {
        protected override async void Invoke(View sender)
        {
            try
            {
                sender.Opacity = 1;

                sender.FadeTo(0, 250).DKHandleExceptionDefault();
                await sender.ScaleTo(1.5, 250);
                await sender.ScaleTo(1, 250);

                sender.Opacity = 1;
            }
            catch (Exception)
            {
            }
        }
    }
}
