/*
 * Loads the account page header from its XAML, then gives the base view a fixed order of its back
 * button, profile panels, settings button and logged-out text.
 */
using ALVITIA.Native.Accessibility;
using ALVITIA.Sportsbook.Location.Actions;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views
{
    public partial class AccountPageHeaderView : A11yContentView
    {
        public AccountPageHeaderView() 
        {
            InitializeComponent();
            // This must follow InitializeComponent, which assigns the named XAML elements; before
            // that call these fields are null.
            ViewOrder = new View[] { BackButton, CollapsedProfile, ExpandedProfile, SettingsButton, LoggedOutText };
        }

        private void SetAutomationIdsForTesting ()
        {
            CollapsedUsername.AutomationId = $"label-account_page_header_view-collapsed_username";
            ExpandedProfile.AutomationId = $"label-account_page_header_view-expanded_username";
        }
    }
}
