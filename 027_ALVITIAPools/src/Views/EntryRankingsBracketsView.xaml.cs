/*
 * A Grid view whose entire layout is defined in XAML compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EntryRankingsBracketsView : Grid
    {
        public EntryRankingsBracketsView()
        {
            // Creates the children declared in the XAML.
            InitializeComponent();
        }
    }
}
