/*
 * Code-behind for a reusable content view whose layout comes from compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ThreeRowLabelView : ContentView
    {
        public ThreeRowLabelView()
        {
            // Builds the children declared in XAML; without this call the view stays empty.
            InitializeComponent();
        }
    }
}
