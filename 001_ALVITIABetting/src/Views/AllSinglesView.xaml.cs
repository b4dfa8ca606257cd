/*
 * Code-behind for a TapGrid view built from XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ALVITIA.Native.Accessibility;

namespace ALVITIA.Betting.Views
{
	public partial class AllSinglesView : TapGrid
	{
		private void SetAutomationIdsForTesting()
		{
			// Valid only after InitializeComponent, which creates SinglesLabel from the XAML.
			SinglesLabel.AutomationId = "text_singles-view";	
		}

		public AllSinglesView ()
		{
		    InitializeComponent ();
		}
	}
}
