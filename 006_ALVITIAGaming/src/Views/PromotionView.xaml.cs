/*
 * Code-behind for a tappable promotion grid that builds its compiled XAML and can stamp the
 * promotion image with a numbered test automation id.
 */
using ALVITIA.Native.Accessibility;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PromotionView : TapGrid
    {
        public PromotionView()
        {
            InitializeComponent();
        }

        #region Testing

        private static int _automationIdCount = 1;

        /// <summary>
        /// Each call uses the static counter, which all instances share, and then advances it, so
        /// successive calls produce ids ending 1, 2, 3 regardless of which view makes the call.
        /// </summary>
        private void SetAutomationIdsForTesting()
        {
            PromotionImage.AutomationId = $"cached_image-promotion_view-promotion_image-{_automationIdCount}";
            _automationIdCount++;
        }

        #endregion
    }
}
