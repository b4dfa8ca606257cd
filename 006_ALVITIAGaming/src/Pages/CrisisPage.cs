/*
 * Xamarin.Forms page whose layout comes entirely from XAML compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CrisisPage : ContentPage
    {
        public CrisisPage()
        {
            // Builds the XAML-defined elements, so it must run before any of them are used.
            InitializeComponent();
        }
    }
}
