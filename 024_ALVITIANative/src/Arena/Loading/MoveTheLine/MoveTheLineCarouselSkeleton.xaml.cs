/*
 * A Grid whose contents are declared in XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.Arena.Loading.MoveTheLine {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MoveTheLineCarouselSkeleton : Grid {
        public MoveTheLineCarouselSkeleton() {
            // Builds the XAML-declared children; without this call the grid stays empty.
            InitializeComponent();
        }
    }
}
