using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NotificationsPage : ContentPage
    {
        /// <summary>
        /// Call only after InitializeComponent, since these named controls are null before it. IDs
        /// follow "kind-page-element" so UI tests can find each control.
        /// </summary>
        private void SetAutomationIdsForTesting()
        {
            EmptyStateImage.AutomationId = "image-notifications_page-empty_state_image";
            EmptyStateHeaderText.AutomationId = "label-notifications_page-empty_state_header_text";
            EmptyStateBodyText.AutomationId = "label-notifications_page-empty_state_body_text";
            EmptyStateRegularBodyText1.AutomationId = "label-notifications_page-empty_state_regular_body_text1";
            EmptyStateBoldBodyText1.AutomationId = "label-notifications_page-empty_state_bold_body_text1";
            EmptyStateRegularBodyText2.AutomationId = "label-notifications_page-empty_state_regular_body_text2";
            EmptyStateBoldBodyText2.AutomationId = "label-notifications_page-empty_state_bold_body_text2";
            EmptyStateRegularBodyText3.AutomationId = "label-notifications_page-empty_state_regular_body_text3";
            EmptyStateButton.AutomationId = "button-notifications_page-empty_state_button";
            EmptyStateActivityIndicator.AutomationId = "activity_indicator-notifications_page-empty_state_activity_indicator";
        }
        
        public NotificationsPage()
        {
            // Builds the controls named by x:Name in the XAML; code touching them must follow this
            // call.
            InitializeComponent();
#if DEBUG
            SetAutomationIdsForTesting();
#endif
        }
    }
}
