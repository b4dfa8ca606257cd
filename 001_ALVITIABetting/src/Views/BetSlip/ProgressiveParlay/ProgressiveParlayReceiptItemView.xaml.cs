/*
 * Code-behind for a Grid whose layout and children are declared in its XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Betting.Views.BetSlip.ProgressiveParlay
{
    public partial class ProgressiveParlayReceiptItemView : Grid
    {
        public ProgressiveParlayReceiptItemView()
        {
            InitializeComponent();
        }
    }
}
