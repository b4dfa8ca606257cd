/*
 * A XAML-built Grid that caches its binding context as a typed view model.
 */
using ALVITIA.Pools.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views
{
	public partial class TwoColumnButtonView : Grid
	{
		TwoColumnViewModel _viewModel;

		public TwoColumnButtonView() {
			InitializeComponent();
		}

		protected override void OnBindingContextChanged() {
			base.OnBindingContextChanged();

			// Becomes null when the new context is not a TwoColumnViewModel.
			_viewModel = BindingContext as TwoColumnViewModel;
		}
	}
}
