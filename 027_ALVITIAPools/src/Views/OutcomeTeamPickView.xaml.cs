/*
 * Code-behind for a XAML content view that shows a left and a right outcome, each with a record, a
 * winning percentage and extra text, plus a date and a time. The constructor builds the compiled
 * XAML, and a separate method gives the named elements AutomationId strings.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OutcomeTeamPickView : ContentView
    {
        public OutcomeTeamPickView()
        {
            // Creates the named elements from the XAML. They are null until this runs, so any code
            // that touches them, including the AutomationId assignments, must come after it.
            InitializeComponent();
        }
        /// <summary>
        /// Each id joins the element kind, the view name and the element name, so UI tests can find
        /// each control by a fixed string.
        /// </summary>
        private void SetAutomationIdsForTesting()
        {
            LeftOutcomeView.AutomationId = "outcome_view-outcome_team_pick_view-left_outcome_view";
            RightOutcomeView.AutomationId = "outcome_view-outcome_team_pick_view-right_outcome_view";
            LeftOutcomeRecordLabel.AutomationId = "label-outcome_team_pick_view-left_outcome_record_label";
            LeftOutcomeWinningPercentageLabel.AutomationId = "label-outcome_team_pick_view-left_outcome_winning_percentage_label";
            LeftOutcomeExtraTextLabel.AutomationId = "label-outcome_team_pick_view-left_outcome_extra_text_label";
            DateLabel.AutomationId = "label-outcome_team_pick_view-date_label";
            TimeLabel.AutomationId = "label-outcome_team_pick_view-time_label";
            RightOutcomeRecordLabel.AutomationId = "label-outcome_team_pick_view-right_outcome_record_label";
            RightOutcomeWinningPercentageLabel.AutomationId = "label-outcome_team_pick_view-right_outcome_winning_percentage_label";
            RightOutcomeExtraTextLabel.AutomationId = "label-outcome_team_pick_view-right_outcome_extra_text_label";
        }
    }
}
