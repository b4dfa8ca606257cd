/*
 * Code-behind for a tab view whose layout is defined in compiled XAML.
 */
using ALVITIA.Native.Accessibility;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TabViewWithBadge : TapGrid
	{
		public TabViewWithBadge()
		{
			// Builds the XAML-declared elements; named children are null until this runs.
			InitializeComponent();
		}
	}
}
