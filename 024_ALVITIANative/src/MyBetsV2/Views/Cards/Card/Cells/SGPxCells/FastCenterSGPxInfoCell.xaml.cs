/*
 * InitializeCell loads the compiled XAML layout; on iOS the BetFastCell base constructor calls it
 * before this empty constructor body runs.
 */
using ALVITIA.Native.MyBetsV2.Views.Cards.Card.Cells;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.MyBetsV2.Views.Cards.Card.Cells.SGPxCells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FastCenterSGPxInfoCell : BetFastCell
    {
        public FastCenterSGPxInfoCell()
        {
        }

        protected override void InitializeCell() => InitializeComponent();

        /// <summary>
        /// Leaves the cell unchanged for both new and recycled cells.
        /// </summary>
        protected override void SetupCell(bool isRecycled)
        {
        }
    }
}
