/*
 * Code-behind for a Xamarin.Forms content view whose layout comes from XAML compiled at build
 * time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ALVITIA.Gaming.ViewModels;

namespace ALVITIA.Gaming.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DkCarouselItemView : ContentView
    {
        public DkCarouselItemView()
        {
            // Builds the XAML-defined content; named child elements are null until this runs.
            InitializeComponent();
        }
    }
}
