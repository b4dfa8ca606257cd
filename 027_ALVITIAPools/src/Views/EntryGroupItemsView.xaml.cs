/*
 * Code-behind for a Grid view whose constructor only builds the children declared in its XAML.
 */
using ALVITIA.Pools.Models;
using ALVITIA.Pools.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views
{
	public partial class EntryGroupItemsView : Grid
	{
        public EntryGroupItemsView ()
		{
			InitializeComponent ();
		}
	}
}
