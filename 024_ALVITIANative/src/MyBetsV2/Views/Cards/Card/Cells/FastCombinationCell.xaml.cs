/*
 * InitializeCell loads the compiled XAML layout; on iOS the BetFastCell base constructor calls it,
 * so the layout exists before this empty constructor body runs.
 */
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.MyBetsV2.Views.Cards.Card.Cells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FastCombinationCell : BetFastCell
    {
        public FastCombinationCell()
        {
        }

        protected override void InitializeCell() => InitializeComponent();

        protected override void SetupCell(bool isRecycled)
        {
        }
    }
}
