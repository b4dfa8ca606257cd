/*
 * Whenever its binding context becomes an IndividualEventGridViewModel, this grid hands that view
 * model its gridLayout element.
 */
namespace ALVITIA.Pools.Views
{
	using Xamarin.Forms;
	using Xamarin.Forms.Xaml;


  using ALVITIA.Pools.ViewModels;
	public partial class IndividualEventGridView : Grid
	{
		public IndividualEventGridView() => InitializeComponent();
    protected override void OnBindingContextChanged()
    {
      base.OnBindingContextChanged();
      // A null or other binding context is ignored, so an earlier view model keeps its reference.
      if (this.BindingContext is IndividualEventGridViewModel viewModel)
        viewModel.GridView = this.gridLayout;
    }
	}
}
