/*
 * Code-behind for a Grid-based navigation view whose layout comes from compiled XAML loaded by
 * InitializeComponent.
 */
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StandingsNavigationView : Grid
    {
        public StandingsNavigationView()
        {
            InitializeComponent();
        }
    }
}
