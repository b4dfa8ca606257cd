/*
 * Shows an error popup bound to the supplied view model, which stays open when the background is
 * tapped.
 */
using ALVITIA.Native.Arena;
using ALVITIA.Pools.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class PoolsErrorMessageDialog : Rg.Plugins.Popup.Pages.PopupPage
	{
		public PoolsErrorMessageDialog(PoolsErrorMessageDialogViewModel poolsErrorMessageDialogViewModel)
		{
			InitializeComponent();

			// XAML bindings resolve against this view model.
			this.BindingContext = poolsErrorMessageDialogViewModel;
		}

		protected override bool OnBackgroundClicked()
		{
			// Returning false keeps the popup open on a background tap.
			return false;
		}
	}
}
