/*
 * Code-behind for an AbsoluteLayout whose XAML markup defines the grids and button that get fixed
 * automation IDs, so UI tests can find them.
 */
using Xamarin.Forms;

namespace ALVITIA.Gaming.Views
{
    public partial class PlaySpanSessionView : AbsoluteLayout
    {
        public PlaySpanSessionView() : base() => InitializeComponent();

        /// <summary>
        /// This only works after InitializeComponent has run, because the named elements it sets
        /// are created when the XAML loads.
        /// </summary>
        void SetAutomationIdsForTesting()
        {
            this.CheckingLocationGrid.AutomationId = "grid-playspan_session_view-checking_location_grid";
            this.LocationFailedGrid.AutomationId = "grid-playspan_session_view-location_failed_grid";
            this.WelcomeBackGrid.AutomationId = "grid-playspan_session_view-welcome_back_grid";
            this.LocationFailedSeeWhyButton.AutomationId = "button-playspan_session_view-location_failed_button";
        }
    }
}
