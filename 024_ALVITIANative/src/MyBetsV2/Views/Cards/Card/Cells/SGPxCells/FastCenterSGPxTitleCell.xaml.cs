/*
 * A XAML cell that builds its layout in the InitializeCell override rather than in the
 * constructor. Its SetupCell override does nothing, whether or not the cell is recycled.
 */
using ALVITIA.Native.MyBetsV2.Views.Cards.Card.SGPxCards;
using ALVITIA.Native.Utilities;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

              
namespace ALVITIA.Native.MyBetsV2.Views.Cards.Card.Cells.SGPxCells
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FastCenterSGPxTitleCell : ALVITIA.Native.Utilities.BetFastCell
    {
        public FastCenterSGPxTitleCell()
        {
        }

        protected override void InitializeCell()
        {
            InitializeComponent();
        }

        protected override void SetupCell(bool isRecycled)
        {
        }
    }
}
