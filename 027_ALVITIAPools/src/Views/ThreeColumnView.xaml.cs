/*
 * Xamarin.Forms content view whose layout comes from XAML compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ThreeColumnView : ContentView
    {
        public ThreeColumnView()
        {
            // Builds the XAML-declared children; without this call the view renders empty.
            InitializeComponent();
        }
    }
}
