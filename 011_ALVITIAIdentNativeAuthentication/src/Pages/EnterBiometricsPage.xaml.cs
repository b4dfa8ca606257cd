/*
 * Page that only loads its XAML layout; back presses return true, so the platform's back
 * navigation is blocked.
 */
using Xamarin.Forms;
using Rg.Plugins.Popup.Services;
using ALVITIA.Inf.Native;

namespace ALVITIA.Ident.Native.Authentication.Pages
{
    public partial class EnterBiometricsPage : ContentPage
    {
        public EnterBiometricsPage()
        {
            InitializeComponent();
        }

        protected override bool OnBackButtonPressed()
        {
            return true;
        }
    }
}
