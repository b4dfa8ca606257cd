/*
 * Grid view that, once bound to a BracketOutcomeViewModel, hands that view model its EntryField
 * control and passes each text change of the entry on to it.
 */
using ALVITIA.Pools.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views
{
	public partial class BracketFullOutcomeView : Grid
	{
		public BracketOutcomeViewModel ViewModel;

		public BracketFullOutcomeView()
		{
			InitializeComponent();
		}

		protected override void OnBindingContextChanged()
		{
			base.OnBindingContextChanged();
			// Any other binding context makes this null, so the EntryField handoff is skipped and
			// later text changes are dropped.
			ViewModel = BindingContext as BracketOutcomeViewModel;

			if (ViewModel != null)
			{
				ViewModel.EntryField = EntryField;
			}
		}

		private void Entry_TextChanged(object sender, TextChangedEventArgs e)
		{
			var newText = e.NewTextValue;

			if (ViewModel != null)
			{
				ViewModel.EntryTextChanged(newText);
			}
		}
	}
}
