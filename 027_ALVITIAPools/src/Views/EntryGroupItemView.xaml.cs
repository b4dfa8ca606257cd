/*
 * A Xamarin.Forms StackLayout whose controls are defined in its XAML and built by the constructor.
 * A private helper gives fourteen of those controls UI-test automation ids. Each id joins a
 * control-type prefix, the view name, the control name and a number taken from a static counter
 * that every instance of this view shares.
 */
using Xamarin.Forms;

using ALVITIA.Pools.ViewModels;

namespace ALVITIA.Pools.Views
{
    public partial class EntryGroupItemView : StackLayout
    {
        #region Private Data Members

        /// <summary>
        /// Number of automation ids that we have used so far.
        /// </summary>
        private static int _automationIdCount;

        #endregion

        #region Constructors

        public EntryGroupItemView()
        {
            // Builds the named controls from the XAML, so they exist only after this call; the
            // automation-id helper depends on that.
            InitializeComponent();
        }

        #endregion

        #region Private Functions

        /// <summary>
        /// Sets the automation ids for testing to public tested controls within the xaml file.
        /// </summary>
        private void SetAutomationIdsForTesting()
        {
            // Every id set in one call ends with the same counter value, which ties one view's
            // controls together; with a count of 2 this label gets
            // "label-entry_group_item_view-away_team_label-2".
            AwayTeamLabel.AutomationId = $"label-entry_group_item_view-away_team_label-{_automationIdCount}";
            HomeTeamLabel.AutomationId = $"label-entry_group_item_view-home_team_label-{_automationIdCount}";
            AwayScoreLabel.AutomationId = $"label-entry_group_item_view-away_score_label-{_automationIdCount}";
            HomeScoreLabel.AutomationId = $"label-entry_group_item_view-home_score_label-{_automationIdCount}";
            GameStatusLabel.AutomationId = $"label-entry_group_item_view-game_status_label-{_automationIdCount}";
            HomeSelectedIconLabel.AutomationId = $"label-entry_group_item_view-home_selected_icon_label-{_automationIdCount}";
            AwaySelectedIconLabel.AutomationId = $"label-entry_group_item_view-away_selected_icon_label-{_automationIdCount}";
            AwayPickDistributionLabel.AutomationId = $"label-entry_group_item_view-away_pick_distribution_label-{_automationIdCount}";
            HomePickDistributionLabel.AutomationId = $"label-entry_group_item_view-home_pick_distribution_label-{_automationIdCount}";
            AwayPickDistributionProgress.AutomationId = $"progress_bar-entry_group_item_view-away_pick_distribution_progress-{_automationIdCount}";
            HomePickDistributionProgress.AutomationId = $"progress_bar-entry_group_item_view-home_pick_distribution_progress-{_automationIdCount}";
            ViewOddsButton.AutomationId =$"button-entry_group_item_view-view_odds_button-{_automationIdCount}";
            ViewOddsLabel.AutomationId = $"label-entry_group_item_view-view_odds_label-{_automationIdCount}";
            doubleChevron.AutomationId = $"tinted_image-entry_group_item_view-double_chevron-{_automationIdCount}";

            // Incrementing after all fourteen assignments gives the next call the next number, so
            // ids from separate calls differ.
            _automationIdCount++;
        }

        #endregion
    }
}
