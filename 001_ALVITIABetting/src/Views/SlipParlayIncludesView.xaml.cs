/*
 * Compiled Xamarin.Forms view that passes a parlay slip view model, when set as binding context,
 * on to its StackLayout.
 */
using ALVITIA.Betting.ViewModels;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Betting.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SlipParlayIncludesView
	{
		public SlipParlayIncludesView()
		{
			InitializeComponent();
		}

		protected override void OnBindingContextChanged()
		{
			// Any other context type, or null, leaves the StackLayout's context unchanged.
			if(BindingContext is SlipParlayViewModel viewModel)
			{
				StackLayout.BindingContext = viewModel;
			}
		}
	}
}
