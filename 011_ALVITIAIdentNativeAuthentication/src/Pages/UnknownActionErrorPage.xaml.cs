/*
 * Error page with only its XAML layout and no extra behavior.
 */
using Xamarin.Forms;

namespace ALVITIA.Ident.Native.Authentication.Pages
{
	public partial class UnknownActionErrorPage : ContentPage
	{
		public UnknownActionErrorPage()
		{
			InitializeComponent();
		}
    }
}
