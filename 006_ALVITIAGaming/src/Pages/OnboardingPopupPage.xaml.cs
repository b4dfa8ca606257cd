/*
 * Code-behind for a Rg.Plugins.Popup popup page, with its layout compiled from XAML.
 */
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OnboardingPopupPage : PopupPage
    {
        public OnboardingPopupPage()
        {
            // Builds the content declared in XAML; it must run before any named element is used.
            InitializeComponent();
        }
    }
}
