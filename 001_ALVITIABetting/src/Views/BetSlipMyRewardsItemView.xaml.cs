/*
 * Code-behind for a Grid whose layout is defined in its compiled XAML markup.
 */
using Xamarin.CommunityToolkit.Behaviors;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Betting.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BetSlipMyRewardsItemView : Grid
    {
        public BetSlipMyRewardsItemView()
        {
            // Builds the XAML-declared children; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
