/*
 * Code-behind for a Xamarin.Forms content view whose XAML layout is compiled at build time.
 */
using ALVITIA.Native.Arena;
using ALVITIA.Native.ViewModels.DkWidget;
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.Views.DkWidget
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DkWidgetCardView : ContentView
    {
        public DkWidgetCardView()
        {
            // Builds the elements declared in XAML; named fields stay null until this runs.
            InitializeComponent();
        }
    }
}
