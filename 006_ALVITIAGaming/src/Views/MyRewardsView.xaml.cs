/*
 * Code-behind for a Xamarin.Forms content view whose layout comes from compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MyRewardsView : ContentView
    {
        public MyRewardsView()
        {
            // Builds the XAML layout; named elements are unset before this call.
            InitializeComponent();
        }
    }
}
