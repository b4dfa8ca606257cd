/*
 * Code-behind for a Frame whose layout is declared in compiled XAML; it only loads that markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.MyBetsV2.Views.Cards
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PlaceholderBettingGroupAvatar : Frame
    {
        public PlaceholderBettingGroupAvatar()
        {
            // Builds the elements declared in the paired XAML; without this call the frame shows
            // none of them.
            InitializeComponent();
        }
    }
}
