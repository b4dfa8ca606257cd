/*
 * Frame whose content comes from XAML compiled at build time, with no added behavior.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RecentFilterDropdown : Frame
    {
        public RecentFilterDropdown()
        {
            // Loads the content declared in the XAML; without this call the frame stays empty.
            InitializeComponent();
        }
    }

}
