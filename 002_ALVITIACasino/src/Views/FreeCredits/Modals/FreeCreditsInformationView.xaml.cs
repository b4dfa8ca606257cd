/*
 * Code-behind for a Xamarin.Forms view whose content is defined in XAML.
 */
using Xamarin.Forms;

namespace ALVITIA.Casino.Views.FreeCredits.Modals
{
	public partial class FreeCreditsInformationView : ContentView
	{
		public FreeCreditsInformationView()
		{
			// Loads the view's elements from its XAML markup.
			InitializeComponent();
		}
	}
}
