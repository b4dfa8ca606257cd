/*
 * Builds this cell from compiled XAML in InitializeCell, which the BetFastCell base constructor
 * runs on iOS before this empty constructor body.
 */
using ALVITIA.Native.MyBetsV2.Views.Cards.Card.Cells;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.MyBetsV2.Views.Cards.Card.Cells.SGPxCells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FastCenterSGPxCell : BetFastCell
    {
        public FastCenterSGPxCell()
        {
        }

        protected override void InitializeCell() => InitializeComponent();

        /// <summary>
        /// Nothing changes here, whether the cell is new or recycled.
        /// </summary>
        protected override void SetupCell(bool isRecycled)
        {
        }
    }
}
