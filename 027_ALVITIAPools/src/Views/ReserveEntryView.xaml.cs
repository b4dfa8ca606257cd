/*
 * Content view for reserving a pool entry, with a helper that tags its three labels and button
 * with numbered automation IDs for UI tests.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views {

	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ReserveEntryView : ContentView
	{

		/// <summary>
		/// Static, so one counter is shared by every instance.
		/// </summary>
		private static int _automationIdCount = 1;

		public ReserveEntryView()
		{
			InitializeComponent();
		}

		private void SetAutomationIdsForTesting() {
			PoolNameLabel.AutomationId = string.Format("label-reserve_entry_view-pool_name_label-{0}", _automationIdCount);
			PrizePoolLabel.AutomationId = string.Format("label-reserve_entry_view-prize_pool_label-{0}", _automationIdCount);
			StartDateLabel.AutomationId = string.Format("label-reserve_entry_view-start_date_label-{0}", _automationIdCount);
			ReserveEntryButton.AutomationId = string.Format("button-reserve_entry_view-reserve_entry_button-{0}", _automationIdCount);

			// Incremented after all four IDs are set, so one view's controls share a suffix: the
			// first call uses 1, the next view gets 2.
			_automationIdCount += 1;
		}
	}
}
