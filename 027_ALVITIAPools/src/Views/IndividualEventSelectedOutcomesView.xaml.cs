/*
 * Whenever its binding context becomes the cell view model, this Xamarin.Forms view gives that
 * model its outcomes stack layout and triggers a refresh.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using ALVITIA.Pools.ViewModels;

namespace ALVITIA.Pools.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class IndividualEventSelectedOutcomesView : ContentView
	{
		private IndividualEventSelectedOutcomesCellViewModel _viewModel;
		
		public IndividualEventSelectedOutcomesView()
		{
			InitializeComponent();
		}

		protected override void OnBindingContextChanged()
		{
			base.OnBindingContextChanged();

			_viewModel = BindingContext as IndividualEventSelectedOutcomesCellViewModel;
			// A null or other-typed context leaves the field null and skips the wiring.
			if (_viewModel == null)
				return;
			// Set before the refresh call, so that call already sees this view's layout.
			_viewModel.OutcomesStackLayout = OutcomesStackLayout;
			_viewModel.OnEventsUpdated();
		}
	}
}
