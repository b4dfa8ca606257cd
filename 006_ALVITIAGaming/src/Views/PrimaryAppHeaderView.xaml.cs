/*
 * Sets up the header grid, binding it to a toolbar view model built from MainTabbedPage's static
 * balance and bell view models and the given page, then sizes the center image by the main page's
 * width.
 */
using ALVITIA.Foundation;
using Xamarin.Forms;
using ALVITIA.Gaming.Pages;
using ALVITIA.Gaming.ViewModels;
using ALVITIA.Native.Arena;
using Application = Xamarin.Forms.Application;

namespace ALVITIA.Gaming.Views
{
    public partial class PrimaryAppHeaderView : Grid
    {
        public PrimaryAppHeaderView(Page page)
        {
            InitializeComponent();
            BindingContext = new CustomToolbarViewModel(MainTabbedPage.AccountBalanceViewModel, MainTabbedPage.NotificationBellViewModel, page);

            Page mainPage = (Page)Application.Current.MainPage;
            // Widths are checked widest first: a 360-wide page fails 375, passes 340 and gets 32,
            // while anything under 340 gets 27.
            if(mainPage.Width >= 375)
            {
                centerImage.HeightRequest = 34;
            }
            else if (mainPage.Width >= 340)
            {
                centerImage.HeightRequest = 32;
            }
            else
            {
                centerImage.HeightRequest = 27;
            }
        }

        private void SetAutomationIdsForTesting()
        {
            centerImage.AutomationId = "cached_image-primary_app_header_view-center_image";
        }

    }
}
