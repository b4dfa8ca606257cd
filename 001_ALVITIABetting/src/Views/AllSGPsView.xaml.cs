/*
 * Code-behind for a TapGrid view whose compiled XAML layout the constructor loads.
 */
using ALVITIA.Betting.Views;
using ALVITIA.Native.Accessibility;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Betting.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AllSGPsView : TapGrid
	{
		public AllSGPsView ()
		{
			InitializeComponent ();
		}
	}
}
