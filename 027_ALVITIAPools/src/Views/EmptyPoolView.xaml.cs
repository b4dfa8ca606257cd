/*
 * Content view loaded from its XAML markup, with a helper that tags three child controls with
 * numbered automation IDs.
 */
using Xamarin.Forms;

namespace ALVITIA.Pools.Views
{
    public partial class EmptyPoolView : ContentView
    {
        private static int _automationIdCount = 1;

        public EmptyPoolView()
        {
            InitializeComponent();
        }

        private void SetAutomationIdsForTesting()
        {
            HeaderLabel.AutomationId = $"label-empty_pool_view-header_label-{_automationIdCount}";
            SubHeaderLabel.AutomationId = $"label-empty_pool_view-sub_header_label-{_automationIdCount}";
            EmptyPoolButton.AutomationId = $"button-empty_pool_view-empty_pool_button-{_automationIdCount}";

            // The counter is static, so each call gets a new suffix across instances, starting at
            // 1.
            _automationIdCount++;
        }
    }
}
