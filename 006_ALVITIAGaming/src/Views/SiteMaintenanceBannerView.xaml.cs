/*
 * Frame-based maintenance banner whose XAML layout loads in the constructor, with fixed automation
 * IDs assignable to its alert text and close elements.
 */
using Xamarin.Forms;

namespace ALVITIA.Gaming.Views
{
    public partial class SiteMaintenanceBannerView : Frame
    {
        public SiteMaintenanceBannerView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Call only after InitializeComponent, which assigns AlertText and CloseCommand from the
        /// XAML.
        /// </summary>
        private void SetAutomationIdsForTesting()
        {
            AlertText.AutomationId = "label-maintenance_banner-alert_text";
            CloseCommand.AutomationId = "button-maintenance_banner-close_command";
        }
    }
}
