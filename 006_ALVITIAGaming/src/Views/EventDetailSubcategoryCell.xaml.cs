/*
 * A plain ViewCell for an event-detail subcategory. Unlike the FastCell-based cells, it builds its
 * XAML in the constructor on every platform.
 */
using System.Runtime.CompilerServices;
using ALVITIA.Gaming.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Gaming.Views
{
	[XamlCompilation( XamlCompilationOptions.Compile )]
	public partial class EventDetailSubcategoryCell : ViewCell
    {
		public EventDetailSubcategoryCell()
		{
			InitializeComponent();
        }
	}
}
