/*
 * Popup page built from its XAML layout, with no code-side behavior added.
 */
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;

namespace ALVITIA.Ident.Native.Authentication.Pages
{
	public partial class UserNotInBetaPage : PopupPage
	{
		public UserNotInBetaPage()
		{
			InitializeComponent();
		}
	}
}
