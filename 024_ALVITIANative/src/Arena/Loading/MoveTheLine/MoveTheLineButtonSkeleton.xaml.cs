/*
 * Code-behind for a Grid whose content comes from its XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.Arena.Loading.MoveTheLine
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MoveTheLineButtonSkeleton : Grid
    {
        public MoveTheLineButtonSkeleton()
        {
            // Builds the XAML-declared children; without this call the grid stays empty.
            InitializeComponent();
        }
    }
}
