/*
 * Swaps a LobbyPageGroup binding context for its NavModel, so the tabs bind to the navigation
 * model; any other context stays as set.
 */
using ALVITIA.Gaming.Models;
using ALVITIA.Pools.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LobbyNavigationTabsView : Grid
    {
        LobbyPageGroup _viewModel;

        public LobbyNavigationTabsView()
        {
            InitializeComponent();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            _viewModel = BindingContext as LobbyPageGroup;
            if (_viewModel != null)
            {
                // Assigning BindingContext here runs this method again, now with NavModel as the
                // context.
                BindingContext = _viewModel.NavModel;
            }
        }
    }
}
