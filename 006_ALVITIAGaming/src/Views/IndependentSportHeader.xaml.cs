/*
 * Code-behind for a header view built on TapGrid, whose XAML markup is compiled at build time.
 */
using ALVITIA.Gaming.Actions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IndependentSportHeader : ALVITIA.Native.Accessibility.TapGrid
    {
        public IndependentSportHeader()
        {
            // Builds the elements declared in the XAML; without this call the header would stay
            // empty.
            InitializeComponent();
        }
    }
}
