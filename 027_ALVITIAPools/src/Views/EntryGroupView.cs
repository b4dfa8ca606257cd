/*
 * Grid view with a XAML-built layout, plus a helper that gives its three labels AutomationIds
 * ending in a counter shared across instances.
 */
using System.CodeDom.Compiler;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views
{
	public partial class EntryGroupView : Grid
	{
		/// <summary>
		/// Static, so every instance shares it: the first call yields suffix 0, the next 1.
		/// </summary>
		private static int _automationIdCount = 0;

		public EntryGroupView()
		{
			// Creates the XAML-defined labels used below.
			InitializeComponent();
		}

		private void SetAutomationIdsForTesting()
		{
			this.EntryInfoLabel.AutomationId = $"label-entry_group_view-entry_info_label-{_automationIdCount}";
			this.EditPicksLabel.AutomationId = $"label-entry_group_view-edit_picks_label-{_automationIdCount}";
			this.NumRightTextLabel.AutomationId = $"label-entry_group_view-num_right_text_label-{_automationIdCount}";

			// _automationIdCount should always be last
			_automationIdCount++;
		}
	}
}
