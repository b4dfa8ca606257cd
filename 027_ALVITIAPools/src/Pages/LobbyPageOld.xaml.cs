/*
 * Code-behind for a tracked Xamarin.Forms page that binds to a LobbyPageViewModel, forwards page
 * appearing and disappearing to it, and calls lobbyList.ScrollTo when the view model raises
 * ShouldScrollToTop. The view model is read from BindingContext on each change, so the lifecycle
 * calls and Dispose act on whichever one is bound at that moment. A context of another type leaves
 * _viewModel null, and those calls then do nothing.
 */
using System;

using ALVITIA.Pools.ViewModels;
using ALVITIA.Inf.Native.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Pools.Pages
{
	public partial class LobbyPageOld : TrackingPage, IDisposable
    {
        #region Private variables
        private LobbyPageViewModel _viewModel;
        #endregion

        #region Constructor
        public LobbyPageOld()
		{
			InitializeComponent();
            TrackingPageName = "LobbyPageOld";
        }
        #endregion

        #region Overrides of base methods
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            if (_viewModel != null)
            {
                _viewModel.ShouldScrollToTop -= Handle_ShouldScrollToTop;
            }
            _viewModel = BindingContext as LobbyPageViewModel;
            // Only the currently bound view model keeps the handler attached.
            if (_viewModel != null)
            {
                _viewModel.ShouldScrollToTop += Handle_ShouldScrollToTop;
            }
        }
        #endregion

        #region Private methods
        private void Handle_ShouldScrollToTop(object sender, EventArgs e)
        {
            lobbyList.ScrollTo(0, position: ScrollToPosition.MakeVisible, animate: false);
        }
        
        void Handle_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            var listSelected = (ListView)sender;
            // Clearing the selection at once means tapping the same row again raises ItemSelected
            // again instead of being ignored as an unchanged selection.
            listSelected.SelectedItem = null;
        }

        #endregion

        #region Lifecycle methods
        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            if (_viewModel != null)
            {
                _viewModel.ViewDisappearing();
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            if (_viewModel != null)
            {
                _viewModel.ViewAppearing();
            }
        }

        /// <summary>
        /// Like the lifecycle handlers, this checks for a null view model.
        /// </summary>
        public void Dispose()
        {
            if (_viewModel != null)
            {
                _viewModel.ShouldScrollToTop -= Handle_ShouldScrollToTop;
                // Disposing also counts as the page disappearing for the view model.
                _viewModel.ViewDisappearing();
            }
        }
        #endregion
    }
}
