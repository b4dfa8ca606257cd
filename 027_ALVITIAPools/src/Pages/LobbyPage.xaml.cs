/*
 * Binds the page to a LobbyPageViewModel taken from its BindingContext, subscribing to its
 * scroll-to-top event and passing appearing and disappearing on to it. Dispose does the same
 * cleanup as a view-model swap.
 */
using System;
using ALVITIA.Inf.Native.Pages;
using ALVITIA.Pools.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Pages
{
    [XamlFilePath("Pages/LobbyPage.xaml")]
	public partial class LobbyPage : TrackingPage, IDisposable
	{
		LobbyPageViewModel _viewModel;

		public LobbyPage ()
		{
			InitializeComponent ();
			TrackingPageName = "LobbyPage";
		}

		protected override void OnBindingContextChanged()
		{
			base.OnBindingContextChanged();
			// Unhook the previous view model first, so a replaced one can no longer scroll this
			// page.
			if (_viewModel != null)
				_viewModel.ShouldScrollToTop -= Handle_ShouldScrollToTop;
			_viewModel = BindingContext as LobbyPageViewModel;
			if (_viewModel != null)
				_viewModel.ShouldScrollToTop += Handle_ShouldScrollToTop;
		}

		void Handle_ShouldScrollToTop (object sender, EventArgs e)
		{
			// Jumps to the first item without animation.
			lobbyList.ScrollTo (0, position: ScrollToPosition.MakeVisible, animate: false);
		}

		/// <summary>
		/// Clearing the selection lets the same row be tapped again.
		/// </summary>
		void Handle_ItemSelected (object sender, SelectedItemChangedEventArgs e)
		{
			((ListView)sender).SelectedItem = null;
		}

		protected override void OnDisappearing()
		{
			base.OnDisappearing();
			_viewModel?.ViewDisappearing();
		}

		protected override void OnAppearing ()
		{
			base.OnAppearing ();
			_viewModel?.ViewAppearing ();
		}

        public void Dispose()
        {
            // Sends the disappearing notice even if OnDisappearing already did.
            _viewModel?.ViewDisappearing();
            if (_viewModel != null)
                _viewModel.ShouldScrollToTop -= Handle_ShouldScrollToTop;
        }
    }
}
