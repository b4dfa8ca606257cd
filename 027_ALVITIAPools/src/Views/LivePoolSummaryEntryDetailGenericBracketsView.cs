/*
 * A Xamarin.Forms Grid view whose content is defined in paired XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace ALVITIA.Pools.Views
{
	public partial class LivePoolSummaryEntryDetailGenericBracketsView : Grid
	{
		public LivePoolSummaryEntryDetailGenericBracketsView ()
		{
			// Loads the XAML-declared children into this Grid.
			InitializeComponent();
		}
	}
}
