/*
 * A Frame whose content is declared in compiled XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.Views.EventPage
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RefreshForNewView : Frame
    {
        public RefreshForNewView()
        {
            // Loads the XAML-declared children; without this call the Frame stays empty.
            InitializeComponent();
        }
    }
}
