/*
 * Replaces a LobbyPageGroup binding context with its SubNavModel, so this grid's XAML bindings
 * resolve against that sub-model.
 */
using ALVITIA.Pools.Models;
using ALVITIA.Pools.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PoolsFilterView : Grid
    {
        private LobbyPageGroup _viewModel;
        public PoolsFilterView()
        {
            InitializeComponent();
        }
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // Any other context fails the cast and stays bound unchanged.
            _viewModel = BindingContext as LobbyPageGroup;
            if (_viewModel != null)
            {
                // Setting BindingContext here runs this override again against the new value.
                BindingContext = _viewModel.SubNavModel;
            }
        }
    }
}
