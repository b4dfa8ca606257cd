/*
 * Code-behind for a Grid whose content is declared in XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views
{
	public partial class LivePoolSummaryEntryDetailBracketsView : Grid
	{
		public LivePoolSummaryEntryDetailBracketsView ()
		{
			// Builds the XAML-declared children into this grid.
			InitializeComponent ();
		}
	}
}
