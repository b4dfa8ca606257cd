/*
 * Code-behind for a Xamarin.Forms content view whose layout comes entirely from its compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Casino.Views.PPW
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PpwDailyRewardsReadyToRedeemCardView : ContentView
    {
        public PpwDailyRewardsReadyToRedeemCardView()
        {
            // Builds the XAML-defined child elements; without this call the view stays empty.
            InitializeComponent();
        }
    }
}
