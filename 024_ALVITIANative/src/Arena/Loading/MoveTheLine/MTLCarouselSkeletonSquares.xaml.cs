/*
 * Code-behind for a Grid whose layout comes entirely from its paired XAML, which is compiled at
 * build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ALVITIA.Native.Arena.Loading.MoveTheLine;

namespace ALVITIA.Native.Arena.Loading.MoveTheLine
{
    [XamlCompilation(XamlCompilationOptions.Compile)]

    public partial class MTLCarouselSkeletonSquares : Grid {
        public MTLCarouselSkeletonSquares() {
            // Builds the children declared in the XAML; without this call the Grid stays empty.
            InitializeComponent();
        }
    }
}
