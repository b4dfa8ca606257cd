/*
 * A Xamarin.Forms page that ignores the back button and tracks, in a static flag, whether it is on
 * screen.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Ident.Location.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LocationPermissionsPage : ContentPage
    {
        /// <summary>
        /// Shared by all instances, so whichever instance last appeared or disappeared sets it.
        /// </summary>
        public static bool IsDisplayed { get; private set; }

        public LocationPermissionsPage()
        {
            InitializeComponent();
        }

        protected override bool OnBackButtonPressed()
        {
            // True marks the press handled, so back cannot dismiss the page.
            return true;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            IsDisplayed = true;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            IsDisplayed = false;
        }
    }
}
