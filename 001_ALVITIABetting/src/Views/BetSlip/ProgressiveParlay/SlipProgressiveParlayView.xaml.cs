/*
 * Code-behind for a StackLayout whose content is defined in compiled XAML; the constructor only
 * builds that markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Betting.Views.BetSlip.ProgressiveParlay
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SlipProgressiveParlayView : StackLayout
    {
        public SlipProgressiveParlayView()
        {
            // Without this call the XAML children are never created and the layout stays empty.
            InitializeComponent();
        }
    }
}
