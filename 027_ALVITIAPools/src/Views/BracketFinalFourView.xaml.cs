/*
 * Code-behind for a Grid view whose contents are defined in XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views
{
    public partial class BracketFinalFourView : Xamarin.Forms.Grid
    {
        public BracketFinalFourView()
        {
            // Builds the XAML-declared children; skip it and the grid stays empty.
            InitializeComponent();
        }
    }
}
