/*
 * Code-behind for a Grid-based promotion view that loads its XAML layout and defines fixed
 * automation IDs for its named controls.
 */
using Xamarin.Forms;

namespace ALVITIA.Gaming.Views
{
    public partial class InLinePromotionView : Grid
    {
        public InLinePromotionView()
        {
            InitializeComponent();
        }

        private void SetAutomationIdsForTesting()
        {
            // These fields exist only after InitializeComponent has run, and the ID strings are
            // what UI tests use to find each control.
            PromoText.AutomationId = "label-inline_promotion-promo_text";
            TermsTap.AutomationId = "box_view-inline_promotion-terms_tap";
            CtaButton.AutomationId = "button-inline_promotion-cta_button";
            OptedIn.AutomationId = "button-inline_promotion-opted_in";
        }
    }
}
