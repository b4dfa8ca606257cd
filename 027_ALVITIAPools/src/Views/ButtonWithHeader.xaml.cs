/*
 * Code-behind for a reusable view whose layout comes from compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ButtonWithHeader : ContentView
    {
        public ButtonWithHeader()
        {
            // Loads the child controls declared in XAML.
            InitializeComponent();
        }
    }
}
