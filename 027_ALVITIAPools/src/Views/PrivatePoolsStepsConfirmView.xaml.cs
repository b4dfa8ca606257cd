/*
 * A Xamarin.Forms content view whose labels come from its XAML partial, with a helper that gives
 * its six labels automation ids ending in a running number.
 */
using Xamarin.Forms;

namespace ALVITIA.Pools.Views
{
    public partial class PrivatePoolsStepsConfirmView : ContentView
    {
        /// <summary>
        /// Static, so every instance shares one counter and it keeps counting across views,
        /// starting from 1.
        /// </summary>
        private static int _automationIdCount = 1;

        private void SetAutomationIdsForTesting()
        {
            PoolNameLabel.AutomationId = $"label-private_pools_steps_confirm_view-pool_name_label-{_automationIdCount}";
            EventCategoryLabel.AutomationId = $"label-private_pools_steps_confirm_view-event_category_label-{_automationIdCount}";
            PoolTypeLabel.AutomationId = $"label-private_pools_steps_confirm_view-pool_type_label-{_automationIdCount}";
            EventGroupLabel.AutomationId = $"label-private_pools_steps_confirm_view-event_group_label-{_automationIdCount}";
            PrizeStructureLabel.AutomationId = $"label-private_pools_steps_confirm_view-prize_structure_label-{_automationIdCount}";
            EntryFeeLabel.AutomationId = $"label-private_pools_steps_confirm_view-entry_fee_label-{_automationIdCount}";

            // Incremented after tagging, so the first call ends each id in -1 and the next in -2.
            _automationIdCount++;
        }
        public PrivatePoolsStepsConfirmView()
        {
            // Creates the XAML-declared labels, which must exist before their automation ids can
            // be set.
            InitializeComponent();
        }
    }
}
