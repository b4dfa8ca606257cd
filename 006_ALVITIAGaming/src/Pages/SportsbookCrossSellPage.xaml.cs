/*
 * Code-behind for a Xamarin.Forms page whose layout comes from its XAML, compiled at build time.
 */
using Xamarin.Forms.Xaml;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;

namespace ALVITIA.Gaming.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SportsbookCrossSellPage : ContentPage 
    {
 
        public SportsbookCrossSellPage()
        {
            // Builds the XAML-declared elements; code touching named elements must run after this
            // call.
            InitializeComponent();
        }
    }
}
