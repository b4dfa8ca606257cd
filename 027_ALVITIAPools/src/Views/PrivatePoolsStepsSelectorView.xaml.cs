/*
 * Code-behind for a Xamarin.Forms content view built from compiled XAML, with a helper that gives
 * its named labels and image automation IDs numbered by a counter shared across all instances.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PrivatePoolsStepsSelectorView : ContentView
    {
		/// <summary>
		/// Static, so one counter is shared by every instance of the view, and each call to the
		/// helper gets a different suffix.
		/// </summary>
		private static int _automationIdCount = 1;

		public PrivatePoolsStepsSelectorView ()
		{
			// Builds the XAML-named elements, which stay null until this runs, so it must come
			// before SetAutomationIdsForTesting.
			InitializeComponent ();
		}

		private void SetAutomationIdsForTesting()
		{
			// Each ID ends with the current counter value: the first call gives
			// "...-dk_icon_text_label-1" and the next call "...-2".
			DKIconTextLabel.AutomationId                   = $"label-private_pools_steps_selector_view-dk_icon_text_label-{_automationIdCount}";
			PoolsIconTextLabel.AutomationId                = $"label-private_pools_steps_selector_view-pools_icon_text_label-{_automationIdCount}";
			IconImage.AutomationId                         = $"image-private_pools_steps_selector_view-icon_image-{_automationIdCount}";
			DescriptionText1Label.AutomationId             = $"label-private_pools_steps_selector_view-description_text_1_label-{_automationIdCount}";
			DescriptionText2Label.AutomationId             = $"label-private_pools_steps_selector_view-description_text_2_label-{_automationIdCount}";
			SubDescriptionText2Label.AutomationId          = $"label-private_pools_steps_selector_view-sub_description_text_2_label-{_automationIdCount}";
			RightArrowIconLabel.AutomationId               = $"label-private_pools_steps_selector_view-right_arrow_icon_label-{_automationIdCount}";

			// Incremented only after all seven IDs are set, so the elements from one call share
			// one suffix.
			_automationIdCount++;
		}
    }
}
