/*
 * Code-behind for a Frame whose content is defined in XAML compiled at build time.
 */
using ALVITIA.Native.Arena;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.MyBetsV2.Views.Cards
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PlaceholderCardView : Frame
    {
        public PlaceholderCardView()
        {
            // Builds the XAML-declared children; without this call the frame stays empty.
            InitializeComponent();
        }
    }
}
