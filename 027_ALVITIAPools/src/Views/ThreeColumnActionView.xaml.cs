/*
 * Xamarin.Forms view loaded from compiled XAML, with a helper that gives its icon, label and
 * button automation ids sharing one numeric suffix from a static counter.
 */
using ALVITIA.Native.Arena;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ThreeColumnActionView : ContentView
    {
        /// <summary>
        /// Static, so all instances share it; the first call uses suffix 1.
        /// </summary>
        private static int _automationIdCount = 1;

        public ThreeColumnActionView()
        {
            InitializeComponent();
        }

        private void SetAutomationIdsForTesting()
        {
            ActionIconImage.AutomationId = $"image-three_column_action_view-action_icon_image-{_automationIdCount}";
            ActionLabel.AutomationId = $"label-three_column_action_view-action_label-{_automationIdCount}";
            ImportButton.AutomationId = $"button-three_column_action_view-import_button-{_automationIdCount}";
           
            // Incrementing after all three assignments keeps one call's ids on the same number,
            // e.g. 1, while the next call gets 2.
            _automationIdCount++;
        }
    }
}
