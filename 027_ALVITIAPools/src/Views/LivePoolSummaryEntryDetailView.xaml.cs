/*
 * Grid-based view whose content comes from compiled XAML; the class adds no behavior of its own.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LivePoolSummaryEntryDetailView : Grid
    {
        public LivePoolSummaryEntryDetailView()
        {
            // Builds the XAML-declared children into this grid; without this call the view would
            // render empty.
            InitializeComponent();
        }
    }
}
