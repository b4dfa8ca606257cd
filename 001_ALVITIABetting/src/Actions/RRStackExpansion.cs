/*
 * Grows a StackLayout's height request to one SLIP_BET_ROW_HEIGHT per child over 300 ms. For
 * example, 3 children give a target of 3 × SLIP_BET_ROW_HEIGHT, and a non-StackLayout sender gets
 * zero.
 */
using ALVITIA.Native.Accessibility;
using Xamarin.Forms;

namespace ALVITIA.Betting.Actions
{
    public class RRStackExpansion : TriggerAction<View>
    {
        protected override void Invoke(View sender)
        {
            sender.HeightRequest = 0;
            int optionCount = (sender as StackLayout)?.Children?.Count ?? 0;
            sender.Animate("heightChange", obj => sender.HeightRequest = obj, sender.Height, (optionCount * DependencyProperties.SLIP_BET_ROW_HEIGHT), length: 300, easing: Easing.CubicOut);

        }
    }
}
