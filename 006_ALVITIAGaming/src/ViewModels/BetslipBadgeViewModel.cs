/*
 * Keeps the badge text equal to the number of selected outcomes, recounting the repository on
 * every App.SelectedOutcomesChanged event.
 */
using System.ComponentModel;
using ALVITIA.Gaming.Utilities;

namespace ALVITIA.Gaming.ViewModels
{
    public class BetslipBadgeViewModel : BadgeViewModel
    {
        public BetslipBadgeViewModel() : base()
        {
            // The handler is attached to a static event, and nothing here sets the text before the
            // first event fires.
            App.SelectedOutcomesChanged += App_SelectedOutcomesChanged;
        }

        private void App_SelectedOutcomesChanged(object sender, PropertyChangedEventArgs e)
        {
            int count = App.SelectedOutcomesRepository.SelectedOutcomes.Count;
            // Zero clears the badge instead of showing "0"; three selections give "3".
            if (count == 0)
            {
                BadgeText = "";
            }
            else
            {
                BadgeText = string.Format("{0}", count);
            }
        }
    }
}
