/*
 * Frame-based view whose layout comes from XAML compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsPickerView : Frame
    {
        public SettingsPickerView()
        {
            // Builds the XAML-declared content; named elements stay null until it runs.
            InitializeComponent();
        }
    }
}
