/*
 * Code-behind whose constructor loads the page's compiled XAML layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Storybook
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SegmentedControlPage : ALVITIA.Native.Arena.ContentPage
	{
		public SegmentedControlPage ()
		{
			// Must run before any XAML-named element is used.
			InitializeComponent ();
		}
	}
}
