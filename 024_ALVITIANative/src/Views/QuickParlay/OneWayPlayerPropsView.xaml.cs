/*
 * A Grid-based view whose layout is defined in its XAML, which is compiled at build time.
 */
using ALVITIA.Native.ViewModels.QuickParlay;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.Views.QuickParlay
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OneWayPlayerPropsView : Grid
    {
        public OneWayPlayerPropsView()
        {
            // Builds the children declared in the XAML; without this call the grid stays empty.
            InitializeComponent();
        }
    }
}
