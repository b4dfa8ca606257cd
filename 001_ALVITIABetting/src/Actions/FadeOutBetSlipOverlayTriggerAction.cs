using System;
using Xamarin.Forms;

namespace ALVITIA.Betting.Actions
{
    public class FadeOutBetSlipOverlayTriggerAction : TriggerAction<View>
    {
        protected override async void Invoke(View sender)
        {
            // The view is hidden only after the 300 ms fade finishes, so the fade stays visible; a
            // fade-out cut short by a fade-in leaves it shown.
            if (!await sender.FadeTo(0, 300, Easing.CubicIn))
                sender.IsVisible = false;
        }
    }
}
