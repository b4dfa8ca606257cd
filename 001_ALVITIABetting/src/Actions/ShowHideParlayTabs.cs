/*
 * Trigger actions that switch the first row of a parlay container grid between a full tab strip
 * and a compact section header over 250 ms, converting the ParlayTabsView before the height
 * changes.
 */
using ALVITIA.Betting.Views;
using System.Linq;
using Xamarin.Forms;

namespace ALVITIA.Betting.Actions
{
    public class ShowParlayTabs : TriggerAction<View>
    {
        protected override void Invoke(View sender)
        {
            // Runs only while the row is shorter than the full tab height. The tabs on the
            // container are reset first, and the animation starts from the header height, not from
            // the row's current height.
            if ((sender as Grid).RowDefinitions[0].Height.Value < ParlayTabsView.DefaultHeight)
            {
              (((sender as Grid).Children.FirstOrDefault(child => child is ParlayTabsView)) as ParlayTabsView)?.ConvertFromSectionHeader();
               (sender as SlipParlayTeasersBetContainer).ResetTabs();
               sender.Animate("heightChange",
                              new Animation(obj =>  (sender as Grid).RowDefinitions[0].Height = obj, ParlayTabsView.SectionHeaderHeight, ParlayTabsView.DefaultHeight), 16, 250, Easing.CubicOut);
            }
        }
    }

    public class HideParlayTabs : TriggerAction<View>
    {
        protected override void Invoke(View sender)
        {
            if ((sender as Grid).RowDefinitions[0].Height.Value > ParlayTabsView.SectionHeaderHeight)
            {
                ((sender as Grid).Children.FirstOrDefault(child => child is ParlayTabsView) as ParlayTabsView)?.ConvertToSectionHeader();
                
                sender.Animate("heightChange",
                   new Animation(obj => (sender as Grid).RowDefinitions[0].Height = obj, ParlayTabsView.DefaultHeight, ParlayTabsView.SectionHeaderHeight), 16, 250, Easing.CubicOut);
            }
        }
    }
}
