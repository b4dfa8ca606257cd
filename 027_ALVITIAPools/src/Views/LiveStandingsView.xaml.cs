/*
 * Code-behind for a Xamarin.Forms view whose content is declared in XAML.
 */
namespace ALVITIA.Pools.Views
{
    public partial class LiveStandingsView : Xamarin.Forms.ContentView
    {
        public LiveStandingsView()
        {
            // Builds the XAML-declared children; they are null before this call.
            InitializeComponent();
        }
    }
}
