/*
 * Code-behind for a Grid-based view that just loads its compiled XAML layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class MyPoolsButtonsView : Grid
	{

		public MyPoolsButtonsView()
		{
			InitializeComponent();
		}
	}
}
