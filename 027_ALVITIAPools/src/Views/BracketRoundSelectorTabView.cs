/*
 * A view built on TapGrid, with its layout defined in companion XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ALVITIA.Native.Accessibility;


namespace ALVITIA.Pools.Views
{
	public partial class BracketRoundSelectorTabView : ALVITIA.Native.Accessibility.TapGrid
	{
		public BracketRoundSelectorTabView ()
		{
			// Builds the XAML-defined children, so named elements stay null until this runs.
			InitializeComponent ();
		}
	}
}
