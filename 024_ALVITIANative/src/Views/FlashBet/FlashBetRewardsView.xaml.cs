/*
 * Frame subclass whose layout is defined entirely in its build-time-compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.Views.FlashBet
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FlashBetRewardsView : Frame
    {
        public FlashBetRewardsView()
        {
            // Builds the XAML-declared children; named elements are null until this runs.
            InitializeComponent();
        }
    }
}
