/*
 * Builds the XAML badge layout, then binds it to its own new BetslipBadgeViewModel, which tracks
 * the selection count.
 */
using ALVITIA.Gaming.Utilities;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BetslipBadgeView : AbsoluteLayout
    {
        public BetslipBadgeView()
        {
            InitializeComponent();
            BindingContext = new ViewModels.BetslipBadgeViewModel();
        }
    }
}
