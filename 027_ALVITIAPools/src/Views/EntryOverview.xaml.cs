/*
 * Resolves the view model for a pool-pick entry row from whatever binding context it receives,
 * either a PicksPageGroup, whose HeaderModel is used, or the view model itself. It can also stamp
 * its seven labels with automation ids sharing one numeric suffix.
 */
using Xamarin.Forms;
using ALVITIA.Pools.Models;
using ALVITIA.Pools.ViewModels;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Internals;

namespace ALVITIA.Pools.Views
{
    public partial class EntryOverview : Grid
    {
        EntryOverviewViewModel _viewModel;

        /// <summary>
        /// Static, so the count is shared by every instance; the first call uses suffix 1, the next
        /// 2.
        /// </summary>
        static int _automationIdCount = 1;

        public EntryOverview()
        {
            InitializeComponent();
        }

        void SetAutomationIdsForTesting()
        {
            AwayTextLabel.AutomationId = $"label-entry_overview-away_text_label-{_automationIdCount}";
            CurrentPickLabel.AutomationId = $"label-entry_overview-current_pick_label-{_automationIdCount}";
            EmptySpace1Label.AutomationId = $"label-entry_overview-empty_space_1_label-{_automationIdCount}";
            PickedAlreadyLabel.AutomationId = $"label-entry_overview-picked_already_label-{_automationIdCount}";
            EmptySpace2Label.AutomationId = $"label-entry_overview-empty_space_2_label-{_automationIdCount}";
            NextEntryCountLabel.AutomationId = $"label-entry_overview-next_entry_count_label-{_automationIdCount}";
            HomeTextLabel.AutomationId = $"label-entry_overview-home_text_label-{_automationIdCount}";
            // Incremented only after all seven labels are set, so one row's labels share a suffix.
            _automationIdCount++;
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // A null context leaves the previous _viewModel in place.
            if (BindingContext != null)
            {
                // This is an exact type match, so a type derived from PicksPageGroup takes the
                // else branch.
                if (BindingContext.GetType() == typeof(PicksPageGroup))
                {
                    PicksPageGroup pageGroup = this.BindingContext as PicksPageGroup;

                    _viewModel = pageGroup.HeaderModel as EntryOverviewViewModel;
                }
                else
                {
                    // The as cast yields null when the context is neither type.
                    _viewModel = this.BindingContext as EntryOverviewViewModel;
                }
            }
        }
    }
}
