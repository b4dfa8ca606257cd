using FendeFen.EventTracker.Xamarin;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace ALVITIA.Pools.Views
{
    public partial class TwoButtonView : ContentView
    {
        private static int _automationIdCount = 1;


        public TwoButtonView()
        {
            InitializeComponent();
        }


        /// <summary>
        /// This is not a production ready solution for setting AutomationId. <see cref="SetAutomationIdsForTesting"/> is meant for testing purposes only.
        /// </summary>
        private void SetAutomationIdsForTesting()
        {
            LeftButton.AutomationId = string.Format("button-two_button_view-left_button-{0}", _automationIdCount);
            RightButton.AutomationId = string.Format("button-two_button_view-right_button-{0}", _automationIdCount);

            _automationIdCount++;
        }
    }
}
