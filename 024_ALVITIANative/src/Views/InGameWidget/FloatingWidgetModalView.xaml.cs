/*
 * A Frame built from XAML that exposes its inner layout so callers can reach the content area.
 */
using Xamarin.Forms.Xaml;

namespace ALVITIA.Native.Views.InGameWidget {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FloatingWidgetModalView : Xamarin.Forms.Frame {
        public Xamarin.Forms.View DataContent => DataContentStackLayout;

        public FloatingWidgetModalView() {
            // Builds the XAML tree, so DataContent is null until this call runs.
            InitializeComponent();
        }
    }
}
