/*
 * A Xamarin.Forms content page whose constructor only loads its XAML-defined layout.
 */
using Xamarin.Forms;

namespace ALVITIA.Gaming.Pages
{
	public partial class MoreFromMirilorPage : ContentPage
	{
		public MoreFromMirilorPage()
		{
			InitializeComponent();
		}
	}
}
