/*
 * Frame-based view whose content comes from its XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views.SuggestedBets
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SuggestBetLoadingView : Frame
    {
        public SuggestBetLoadingView()
        {
            // Builds the XAML-defined children; without this call the frame stays empty.
            InitializeComponent();
        }
    }
}
