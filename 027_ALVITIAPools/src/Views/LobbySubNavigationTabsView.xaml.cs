/*
 * Swaps a LobbyPageGroup binding context for that group's SubNavModel, so the bindings in the tab
 * markup resolve against the sub-navigation model.
 */
using ALVITIA.Gaming.Views;
using ALVITIA.Pools.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class LobbySubNavigationTabsView : ContentView
	{
		private LobbyPageGroup _viewModel;
		public LobbySubNavigationTabsView ()
		{
			InitializeComponent ();
		}

		protected override void OnBindingContextChanged()
		{
            base.OnBindingContextChanged();
			_viewModel = (BindingContext as LobbyPageGroup);
			// Any other context, including null, is left as it was set.
			if (_viewModel != null)
			{
				BindingContext = _viewModel.SubNavModel;
			}
        }
	}
}
