/*
 * Code-behind whose constructor builds this view from its XAML, which the attribute compiles ahead
 * of time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Betting.Views.BetSlip.Headers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AllSGPsView : Native.Accessibility.TapGrid
    {
        public AllSGPsView()
        {
            InitializeComponent();
        }
    }
}
