/*
 * Rotates the arrow image of a tappable subcategory header to 0 degrees when expanded or 180
 * degrees when collapsed, based on a constructor flag or the bound view model's IsExpanded value.
 */
using Xamarin.CommunityToolkit.Extensions;
using ALVITIA.Gaming.BettingWidgets;
using ALVITIA.Native.Accessibility;
using ALVITIA.Gaming.ViewModels;
using Xamarin.Forms;
using StorybookXamarin;

namespace ALVITIA.Gaming.Views
{
	public partial class EventDetailSubcategoryView : TapGrid
	{
		public EventDetailSubcategoryView()
		{
			InitializeComponent();
		}

		public EventDetailSubcategoryView(bool isDefaultedClosed)
		{
			InitializeComponent();
			if (isDefaultedClosed)
            {
				// Stops any running arrow animations first so they cannot override the rotation
				// set next.
				ArrowImage.AbortAnimations();
				ArrowImage.Rotation = 180;
            }
        }

		protected override void OnBindingContextChanged()
		{
			base.OnBindingContextChanged();

			// Binding contexts of any other type leave the arrow's current rotation unchanged.
			if (BindingContext is SubcategoryViewModel subcategoryViewModel)
            {
				ArrowImage.AbortAnimations();
				ArrowImage.Rotation = subcategoryViewModel.IsExpanded ? 0 : 180;
				return;
            }

			if (BindingContext is EventDetailSubcategoryViewModel viewModel)
            {
				ArrowImage.AbortAnimations();
				ArrowImage.Rotation = viewModel.IsExpanded ? 0 : 180;
			}
		}
	}
}
