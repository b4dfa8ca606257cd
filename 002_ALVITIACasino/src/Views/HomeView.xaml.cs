/*
 * Xamarin.Forms view that loads its XAML and passes its binding context on to GamesLayout.
 */
using Xamarin.Forms;

namespace ALVITIA.Casino.Views
{
    public partial class HomeView : ContentView
    {
        public HomeView()
        {
            InitializeComponent();
        }
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // Runs on each change, so GamesLayout keeps the context assigned later.
            GamesLayout.BindingContext = BindingContext;
        }
    }
}
