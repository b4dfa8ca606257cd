/*
 * Code-behind for a XAML-defined view whose markup is compiled at build time.
 */
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PoolsFilterOptionsModal
    {
        public PoolsFilterOptionsModal()
        {
            // Builds the XAML controls; named elements are null until this runs.
            InitializeComponent();
        }
    }
}
