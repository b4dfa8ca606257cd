/*
 * Code-behind for a list cell whose constructor only loads its compiled XAML layout.
 */
using ALVITIA.Gaming.DataStructures;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views.Cells
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class EventSpaceSubcategoryCell : ViewCell
	{
		public EventSpaceSubcategoryCell()
		{
			InitializeComponent();
		}
	}
}
