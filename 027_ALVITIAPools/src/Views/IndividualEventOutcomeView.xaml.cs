/*
 * Code-behind for a XAML view built on TapGrid, compiled at build time, that only loads its
 * markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ALVITIA.Native.Accessibility;

namespace ALVITIA.Pools.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class IndividualEventOutcomeView : TapGrid
	{
		public IndividualEventOutcomeView()
		{
			// Creates the controls declared in the XAML; without this call the view stays empty.
			InitializeComponent();
        }
		
	}
}
