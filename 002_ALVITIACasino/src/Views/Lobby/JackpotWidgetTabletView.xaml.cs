/*
 * Code-behind for a StackLayout whose contents are declared in compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Casino.Views.Lobby
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class JackpotWidgetTabletView : StackLayout
    {
        public JackpotWidgetTabletView()
        {
            // Loads the XAML children; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
