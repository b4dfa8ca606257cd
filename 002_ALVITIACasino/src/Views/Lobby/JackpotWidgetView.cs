/*
 * A StackLayout whose child views are defined in its XAML markup, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Casino.Views.Lobby
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class JackpotWidgetView : Xamarin.Forms.StackLayout
    {
        public JackpotWidgetView()
        {
            // Creates the XAML-declared child views; without this call the layout stays empty.
            InitializeComponent();
        }
    }
}
