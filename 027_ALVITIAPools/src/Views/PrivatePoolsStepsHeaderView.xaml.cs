/*
 * A Xamarin.Forms header view built from compiled XAML whose three labels can get automation IDs
 * numbered by a counter shared by all instances.
 */
using Xamarin.Forms;

using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views {
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class PrivatePoolsStepsHeaderView : ContentView {

		public PrivatePoolsStepsHeaderView()
		{
			InitializeComponent();
		}

		private void SetAutomationIdsForTesting()
		{
			// All three labels share the current counter value, which is then incremented, so the
			// first call gives suffix 1 and the next call gives 2.
			BreadCrumbTextLabel.AutomationId = $"label-private_pools_steps_header_view-bread_crumb_text_label-{_automationIdCount}";
			HeaderTextLabel.AutomationId = $"label-private_pools_steps_header_view-header_text_label-{_automationIdCount}";
			HeaderSubTextLabel.AutomationId = $"label-private_pools_steps_header_view-header_sub_text_label-{_automationIdCount}";

            _automationIdCount++;
		}

		/// <summary>
		/// Static, so numbering continues across every instance rather than restarting at 1 for
		/// each view.
		/// </summary>
		private static int _automationIdCount = 1;
	}
}
