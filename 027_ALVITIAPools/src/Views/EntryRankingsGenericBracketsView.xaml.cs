/*
 * Grid view whose layout comes from compiled XAML, built when the constructor runs.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EntryRankingsGenericBracketsView : Grid
    {
        public EntryRankingsGenericBracketsView()
        {
            // Builds the XAML-declared children; named elements stay null until this call.
            InitializeComponent();
        }
    }
}
