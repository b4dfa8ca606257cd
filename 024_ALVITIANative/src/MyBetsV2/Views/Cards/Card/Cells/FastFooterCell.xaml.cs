/*
 * Loads the compiled XAML layout via InitializeCell, which the BetFastCell base constructor
 * invokes on iOS ahead of this cell's own empty constructor body.
 */
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.MyBetsV2.Views.Cards.Card.Cells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FastFooterCell : BetFastCell
    {
        public FastFooterCell()
        {
        }

        protected override void InitializeCell() => InitializeComponent();

        protected override void SetupCell(bool isRecycled)
        {
        }
    }
}
