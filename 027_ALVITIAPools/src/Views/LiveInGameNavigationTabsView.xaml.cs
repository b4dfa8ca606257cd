/*
 * Code-behind for a Grid view whose layout comes from compiled XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LiveInGameNavigationTabsView : Grid
    {
        public LiveInGameNavigationTabsView()
        {
            // Builds the XAML-defined children, so they exist only after this call.
            InitializeComponent();
        }
    }
}
