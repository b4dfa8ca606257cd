/*
 * InitializeCell builds the layout from compiled XAML; on iOS the BetFastCell base constructor
 * triggers it before this cell's empty constructor body executes.
 */
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.MyBetsV2.Views.Cards.Card.Cells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FastHeaderCell : BetFastCell
    {
        public FastHeaderCell()
        {
        }

        protected override void InitializeCell() => InitializeComponent();

        protected override void SetupCell(bool isRecycled)
        {
        }
    }
}
