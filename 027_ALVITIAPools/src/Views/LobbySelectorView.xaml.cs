/*
 * A tappable grid whose layout comes from compiled XAML, with a helper that tags its three labels
 * with numbered automation ids.
 */
using ALVITIA.Native.Accessibility;
using ALVITIA.Pools.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class LobbySelectorView : TapGrid
	{
		public LobbySelectorView()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Static, so the count is shared by every instance and each call gets its own suffix: 1 on
		/// the first call, 2 on the next.
		/// </summary>
		static int _automationIdCount = 1;
		private void SetAutomationIdsForTesting()
		{
			DescriptionLabel.AutomationId = $"label-lobby_selector_view-description_label-{_automationIdCount}";
			SubDescriptionLabel.AutomationId = $"label-lobby_selector_view-sub_description_label-{_automationIdCount}";
			RightArrowLabel.AutomationId = $"label-lobby_selector_view-right_arrow_label-{_automationIdCount}";
			// Incremented only after all three ids are set, so the labels of one view share the
			// same number.
			_automationIdCount++;
		}
	}
}
