/*
 * Popup page from Rg.Plugins.Popup whose content comes from partial-class XAML markup.
 */
using ALVITIA.Pools.ViewModels;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace ALVITIA.Pools.Pages
{
	public partial class PoolsOnboarding : PopupPage
	{
		public PoolsOnboarding()
		{
			// Loads the XAML-declared layout; named elements exist only after this call.
			InitializeComponent();
		}
	}
}
