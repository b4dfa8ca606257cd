/*
 * Page view model for the poker game web view. It owns a cash-and-demo toolbar, forwards page
 * lifecycle calls to it, and re-raises the toolbar's close and deposit taps as its own events. The
 * hardware back button is treated exactly like a close tap, so the page owner handles both through
 * CloseButtonTapped.
 */
using System;
using System.ComponentModel;
using ALVITIA.Casino.ViewModels.BaseViewModels;
using ALVITIA.Casino.ViewModels.GameWebViewPage;
using ALVITIA.Native.Utilities.Features;

namespace ALVITIA.Poker.ViewModels
{
    public class PokerGameWebViewPageViewModel : BaseViewModel
    {
        #region Properties
        /// <summary>
        /// Read from FeatureManager on every access rather than cached.
        /// </summary>
        public bool IsPokerDebugMode => FeatureManager.IsPokerDebugEnabled();
        #endregion

        #region Events

        public event EventHandler<EventArgs> CloseButtonTapped;
        public event EventHandler<EventArgs> DepositButtonTapped;
        #endregion

        #region Constructor(s)

        public PokerGameWebViewPageViewModel()
        {
            // The toolbar is created and subscribed only here, and its setter is private, so these
            // handlers stay attached to this one instance.
            CashAndDemoToolbarViewModel = new CashAndDemoToolbarViewModel(null);

            CashAndDemoToolbarViewModel.CloseButtonTapped += OnCloseButtonTapped;

            CashAndDemoToolbarViewModel.DepositButtonTapped += OnDepositButtonTapped;
        }
        #endregion

        #region Instance method(s)

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnAppearing() => CashAndDemoToolbarViewModel?.OnAppearing();


        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnDisappearing() => CashAndDemoToolbarViewModel?.OnDiappearing();


        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OnBackButtonPressed()
        {
            OnCloseButtonTapped(this, new EventArgs());
        }

        #endregion

        #region Event handling

        /// <summary>
        /// Re-raised with this view model as the sender, so subscribers never see the toolbar as
        /// the source.
        /// </summary>
        private void OnCloseButtonTapped(object sender, EventArgs eventArgs)
        {
            CloseButtonTapped?.Invoke(this, eventArgs);
        }

        private void OnDepositButtonTapped(object sender, EventArgs eventArgs)
        {
            DepositButtonTapped?.Invoke(this, eventArgs);
        }

        #endregion

        #region Properties

        private CashAndDemoToolbarViewModel _cashAndDemoToolbarViewModel;
        public CashAndDemoToolbarViewModel CashAndDemoToolbarViewModel
        {
            get => _cashAndDemoToolbarViewModel;
            private set => SetProperty(ref _cashAndDemoToolbarViewModel, value);
        }
        #endregion
    }
}
