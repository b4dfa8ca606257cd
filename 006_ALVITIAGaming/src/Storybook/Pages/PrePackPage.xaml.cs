/*
 * Storybook page that binds a PrePackViewModel and sizes its error view to match the list view's
 * height.
 */
using ALVITIA.Gaming.Storybook.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Storybook.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PrePackPage : ContentPage
    {
        public PrePackPage()
        {
            // The view model is assigned before InitializeComponent, so the XAML's bindings find
            // it already set when they load.
            BindingContext = new PrePackViewModel(runErrorTask: true);

            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            // This copies the list's measured height each time the page appears.
            ErrorView.HeightRequest = ListView.Height;
        }
    }
}
