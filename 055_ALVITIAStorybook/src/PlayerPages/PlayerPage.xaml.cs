/*
 * Builds the player page from XAML, binds a mock view model, then starts that model's data load.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Storybook.PlayerPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PlayerPage : ContentPage
    {
        public PlayerPage()
        {
            InitializeComponent();

            var viewModel = new MockPlayerPageViewModel();
            BindingContext = viewModel;

            // Not awaited, so the constructor returns before loading finishes.
            viewModel.InitializeDataAsync();
        }
    }
}
