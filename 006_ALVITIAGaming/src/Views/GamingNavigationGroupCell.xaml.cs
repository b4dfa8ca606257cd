/*
 * Loads the navigation group cell's XAML layout, at construction on iOS and otherwise in the
 * InitializeCell override, and gives its label and button fixed automation identifiers for UI
 * tests.
 */
using Xamarin.Forms;

namespace ALVITIA.Gaming.Views
{
    public partial class GamingNavigationGroupCell
    {
        public GamingNavigationGroupCell()
        {
            if(Device.RuntimePlatform == Device.iOS)
                InitializeComponent();
        }

        protected override void InitializeCell()
        {
            InitializeComponent();
        }

        protected override void SetupCell(bool isRecycled)
        {
        }

        private void SetAutomationIdsForTesting()
        {
            // Named XAML controls stay null until InitializeComponent runs, so each is checked
            // first.
            if (CellLabel != null)
            {
                CellLabel.AutomationId = "text_navigation-group-cell";
            }

            if (CellButton != null)
            {
                CellButton.AutomationId = "button_navigation-group-cell";
            }
        }
    }
}
