/*
 * Grid-based view whose layout is defined in XAML compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.Views.QuickParlay
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ThreeWayOutcomeView : Xamarin.Forms.Grid
    {
        public ThreeWayOutcomeView()
        {
            // Builds the children declared in XAML; without it the grid stays empty.
            InitializeComponent();
        }
    }
}
