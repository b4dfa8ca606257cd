/*
 * Shrinks the first row of the sender grid to 47 over 120 ms, then hides the clear-all
 * confirmation button on the first BetSlipHeaderView child it finds.
 */
using System.Linq;
using ALVITIA.Betting.ViewModels.BetSlip;
using ALVITIA.Betting.Views;
using Xamarin.Forms;

namespace ALVITIA.Betting.Actions
{
    public class HideClearAllButtons : TriggerAction<View>
    {
        protected override void Invoke(View sender)
        {
            sender.Animate("heightChange",
                           new Animation(obj => (sender as Grid).RowDefinitions[0].Height = obj, (sender as Grid).RowDefinitions[0].Height.Value, 47), 16, 120, Easing.CubicOut,
                           (v, f) =>
                           {
                               // Runs in the finished callback, so the button goes only after the
                               // row has shrunk; a missing header is skipped.
                               var gridChildren = (sender as Grid)?.Children;
                               var OneClickHeaderView = gridChildren?.FirstOrDefault(child => child is BetSlipHeaderView) as BetSlipHeaderView;

                               OneClickHeaderView?.SetClearAllConfirmationButtonVisibility(false);

                           });
        }
    }
}
