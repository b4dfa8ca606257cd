/*
 * Code-behind for a compiled XAML content view that loads its markup and keeps its binding context
 * in a typed field.
 */
using ALVITIA.Pools.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SingleLabelView : ContentView
	{
        private SingleLabelViewModel _viewModel;

		public SingleLabelView ()
		{
			InitializeComponent ();
		}

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // The as cast leaves the field null when the new context is null or not a
            // SingleLabelViewModel.
            _viewModel = BindingContext as SingleLabelViewModel;
        }
    }
}
