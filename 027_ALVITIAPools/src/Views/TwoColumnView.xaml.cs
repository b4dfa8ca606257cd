/*
 * A Grid whose code-behind loads its XAML layout and caches its binding context as a
 * TwoColumnViewModel.
 */
using ALVITIA.Pools.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Pools.Views
{
    public partial class TwoColumnView : Grid
    {
        private TwoColumnViewModel _viewModel;

        public TwoColumnView()
        {
            InitializeComponent();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // The cached field is null whenever the new context is null or another type.
            _viewModel = BindingContext as TwoColumnViewModel;
        }
    }
}
