/*
 * A XAML-compiled Xamarin.Forms page that loads its markup in the constructor and ignores hardware
 * back-button presses.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ALVITIA.Inf.Native.Effects;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;

namespace ALVITIA.Ident.Location.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EnableLocationPage : ContentPage
    {
        public EnableLocationPage()
        {
            InitializeComponent();
        }

        protected override bool OnBackButtonPressed()
        {
            // Returning true marks the press as handled, so Xamarin.Forms does not pop this page.
            return true;
        }
    }
}
