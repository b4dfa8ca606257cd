/*
 * A Xamarin.Forms view inheriting MoveTheLineOddsComponent behavior, adding only its own
 * markup-defined layout.
 */
using ALVITIA.Native.Views.Sportsbook;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Views
{
    public partial class MTLBoundOddsComponent : MoveTheLineOddsComponent
    {
        public MTLBoundOddsComponent()
        {
            // Builds the elements declared in this view's XAML markup.
            InitializeComponent();
        }
    }
}
