/*
 * Code-behind for a compiled-XAML content view that holds a button and two labels. A private
 * helper gives all three automation IDs sharing one number, then advances a counter common to
 * every instance.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OneColumnButtonWithIconView : ContentView
    {
        /// <summary>
        /// The counter starts at 1, so the first IDs end in -1.
        /// </summary>
        private static int _automationIdCount = 1;

        public OneColumnButtonWithIconView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Use to set the automation IDs for testing.
        /// </summary>
        private void SetAutomationIdsForTesting ()
        {
            this.TheButton.AutomationId = $"button-one_column_button_with_icon_view-the_button-{_automationIdCount}";
            this.OptionalIconLabel.AutomationId = $"label-one_column_button_with_icon_view-optional_icon_label-{_automationIdCount}";
            this.ButtonTextLabel.AutomationId = $"label-one_column_button_with_icon_view-button_text_label-{_automationIdCount}";
            _automationIdCount++;
        }
    }
}
