/*
 * Code-behind for a StackLayout whose contents are defined in compiled XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class GenericBracketButtonsView : StackLayout
	{
		
		public GenericBracketButtonsView()
		{
			// Loads the XAML-declared children; named elements stay null until this runs.
			InitializeComponent();
		}
	}
}
