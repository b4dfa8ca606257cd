/*
 * Code-behind for a secondary tab view built on TapGrid, loading its compiled XAML layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SecondaryTabView : ALVITIA.Native.Accessibility.TapGrid
    {
        public SecondaryTabView()
        {
            InitializeComponent();
        }
    }
}
