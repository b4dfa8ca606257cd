/*
 * Free-credit welcome popup whose constructor loads the XAML layout, then sizes its header from
 * the device's pixel screen width.
 */
using ALVITIA.Inf.Native.Helpers;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Casino.Views.FreeCredits.Modals
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FreeCreditWelcomePage : PopupPage
    {
        public FreeCreditWelcomePage()
        {
            // Must run first, since the named header layout is null until the XAML loads.
            InitializeComponent();

            // The cutoff is inclusive: a 740-pixel width gives a 200 header and 741 gives 250. The
            // margin is zero either way.
            if (AppHelper.PixelScreenSize.Width <= 740)
            {
                FreeCreditsModalHeaderLayout.Margin = new Thickness(0, 0, 0, 0);
                FreeCreditsModalHeaderLayout.HeightRequest = 200;
            }
            else
            {
                FreeCreditsModalHeaderLayout.Margin = new Thickness(0, 0, 0, 0);
                FreeCreditsModalHeaderLayout.HeightRequest = 250;
            }
        }

        #region Designer Code

        private void SetAutomationIdsForTesting()
        {
            // AutomationId gives UI tests a fixed string to find each label by.
            BodyLabel.AutomationId = "text-body_free-credit-welcome-page";
            ExpirationLabel.AutomationId = "text-expiration_free-credit-welcome-page";
        }

        #endregion
    }
}
