/*
 * A Frame-based card view whose constructor builds its content from XAML compiled at build time.
 */
using ALVITIA.Native.MyBetsV2.ViewModels.Bets;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.MyBetsV2.Views.Cards
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CombinationView : Frame
    {
        public CombinationView()
        {
            // Named elements declared in the XAML stay null until this call creates them.
            InitializeComponent();
        }
    }
}
