/*
 * Code-behind for a Xamarin.Forms view whose layout comes from XAML compiled at build time.
 */
using Xamarin.Forms.Xaml;

namespace ALVITIA.Betting.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BetSlipMyRewardsHeaderView
    {
        public BetSlipMyRewardsHeaderView()
        {
            // Builds the XAML-defined elements; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
