/*
 * On a Grid sender, asks the first BetSlipHeaderView child to show its clear-all confirmation
 * buttons, then animates the grid's first row height to 102 over 160 ms.
 */
using System.Linq;
using ALVITIA.Betting.Views;
using Xamarin.Forms;

namespace ALVITIA.Betting.Actions
{
    public class ShowClearAllButtons : TriggerAction<View>
    {
        protected override void Invoke(View sender)
        {
            var grid = sender as Grid;

            var header = grid?.Children?.FirstOrDefault(child => child is BetSlipHeaderView) as BetSlipHeaderView;

            header?.SetClearAllConfirmationButtonVisibility(true);

            // Needs a Grid sender with at least one row definition.
            sender.Animate("heightChange", obj => ((sender as Grid).RowDefinitions[0]).Height = obj, (sender as Grid).RowDefinitions[0].Height.Value, 102, length: 160, easing: Easing.CubicOut);
        }
    }
}
