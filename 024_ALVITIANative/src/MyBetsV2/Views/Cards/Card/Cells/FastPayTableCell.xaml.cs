/*
 * Builds this cell from compiled XAML in InitializeCell, which on iOS is run by the BetFastCell
 * base constructor before the empty constructor body here.
 */
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.MyBetsV2.Views.Cards.Card.Cells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FastPayTableCell : BetFastCell
    {
        public FastPayTableCell()
        {
        }

        protected override void InitializeCell() => InitializeComponent();

        protected override void SetupCell(bool isRecycled)
        {
        }
    }
}
