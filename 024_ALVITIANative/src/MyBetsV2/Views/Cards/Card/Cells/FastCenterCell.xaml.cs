/*
 * Loads this cell's compiled XAML layout through InitializeCell, which on iOS runs inside the
 * BetFastCell base constructor before this empty constructor body.
 */
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.MyBetsV2.Views.Cards.Card.Cells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FastCenterCell : BetFastCell
    {
        public FastCenterCell()
        {
        }

        protected override void InitializeCell() => InitializeComponent();

        protected override void SetupCell(bool isRecycled)
        {
        }
    }
}
