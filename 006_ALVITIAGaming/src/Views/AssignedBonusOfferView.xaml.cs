/*
 * Slides an overlay across the gradient by the offer's progress-to-goal fraction, recomputed
 * whenever the gradient resizes.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace ALVITIA.Gaming.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AssignedBonusOfferView : Frame
	{
		public AssignedBonusOfferView ()
		{
			InitializeComponent ();

			gradient.SizeChanged += (sender, e) => {

				if( BindingContext is ViewModels.BonusOfferPageViewModel )
				{
					var vm = BindingContext as ViewModels.BonusOfferPageViewModel;
												// Example: width 200, Progress 30, Goal 60 shifts
												// the overlay 100 units right.
												double target = gradient.Width * ( (double)vm.Progress / vm.Goal );
					overlay.TranslationX = target;
				}
			};
		}
	}
}
