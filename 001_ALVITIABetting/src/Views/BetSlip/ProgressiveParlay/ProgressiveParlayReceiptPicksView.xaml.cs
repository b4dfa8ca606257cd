/*
 * Code-behind for a StackLayout compiled from XAML at build time; its only logic loads that
 * markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Betting.Views.BetSlip.ProgressiveParlay
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProgressiveParlayReceiptPicksView : StackLayout
    {
        public ProgressiveParlayReceiptPicksView()
        {
            // Builds the child views declared in the XAML; without this call the layout stays
            // empty.
            InitializeComponent();
        }
    }
}
