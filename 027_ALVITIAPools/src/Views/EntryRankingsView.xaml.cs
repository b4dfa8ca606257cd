/*
 * Grid-based view whose layout is defined in its XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace ALVITIA.Pools.Views
{
	[XamlCompilationAttribute(XamlCompilationOptions.Compile)]
	public partial class EntryRankingsView : Grid
	{
		public EntryRankingsView ()
		{
			// Builds the XAML-declared children; named elements stay null until this runs.
			InitializeComponent ();
		}
	}
}
