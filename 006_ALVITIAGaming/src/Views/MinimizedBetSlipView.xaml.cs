/*
 * Code-behind for a TapGrid-based view whose layout comes entirely from compiled XAML.
 */
using ALVITIA.Native.Accessibility;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MinimizedBetSlipView : TapGrid
    {
        public MinimizedBetSlipView()
        {
            // Creates the elements declared in the XAML; named elements are null until this runs.
            InitializeComponent();
        }
    }
}
