/*
 * Builds a Grid-based view from XAML and can give its labels and image numbered automation IDs, so
 * each instance can be told apart in UI tests.
 */
using Xamarin.Forms;

namespace ALVITIA.Pools.Views
{
	public partial class PoolsFilterOptionView : Grid
	{
		/// <summary>
		/// Shared by every instance, so the first view stamped gets suffix 1, the next 2.
		/// </summary>
		private static int _automationIdCount = 1;

		public PoolsFilterOptionView()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Needs InitializeComponent to have run first, since the named elements come from the
		/// XAML. All five IDs take the current count before it is incremented.
		/// </summary>
		private void SetAutomationIdsForTesting()
		{
			EventIconLabel.AutomationId = $"label-pools_filter_option_view-event_icon_label-{_automationIdCount}";
			PoolIconImage.AutomationId = $"image-pools_filter_option_view-pool_icon_image-{_automationIdCount}";
			DisplayTextFontAttrLabel.AutomationId = $"label-pools_filter_option_view-display_text_font_attr_label-{_automationIdCount}";
			DescriptionTextLabel.AutomationId = $"label-pools_filter_option_view-description_text_label-{_automationIdCount}";
			SelectedIconLabel.AutomationId = $"label-pools_filter_option_view-selected_icon_label-{_automationIdCount}";
			_automationIdCount++;
		}
	}
}
