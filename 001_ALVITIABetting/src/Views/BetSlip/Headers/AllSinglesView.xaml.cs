/*
 * Code-behind whose constructor builds this view from its XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Betting.Views.BetSlip.Headers
{
    public partial class AllSinglesView : Native.Accessibility.TapGrid
    {
        public AllSinglesView()
        {
            // Creates the named XAML elements such as SinglesLabel, so it must run before any code
            // touches them.
            InitializeComponent();
        }

        private void SetAutomationIdsForTesting()
        {
            SinglesLabel.AutomationId = "text_singles-view";
        }
    }


}
