/*
 * Code-behind for a banner view whose children come from compiled XAML.
 */
using ALVITIA.Gaming;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RewardsBanner : AbsoluteLayout
    {
        public RewardsBanner()
        {
            // Builds the XAML-declared children, so named elements exist only after this call.
            InitializeComponent();
        }
    }
}
