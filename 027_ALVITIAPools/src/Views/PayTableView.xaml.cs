/*
 * Grid view whose children and layout come from its paired XAML.
 */
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views
{
	public partial class PayTableView : Xamarin.Forms.Grid
	{
		public PayTableView()
		{
		    // Builds the XAML-defined children; named elements are null before this call.
		    InitializeComponent();
		}
	}
}
