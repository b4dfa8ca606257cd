/*
 * Code-behind for a Grid view whose layout comes from build-time compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class PoolScoreSummaryView : Grid
	{
		public PoolScoreSummaryView()
		{
			// Builds the XAML-defined children; named elements are unset until this runs.
			InitializeComponent();
		}
	}
}
