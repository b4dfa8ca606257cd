/*
 * Popup page that shows and hides itself on the main thread and sends taps outside it to its view
 * model's acknowledge command.
 */
using System;
using ALVITIA.Lanbetro.Native.ViewModels;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Lanbetro.Native.Pages {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NetworkErrorPopupPage : PopupPage {
        public NetworkErrorPopupPage() {
            InitializeComponent();
        }

        public void Show() {
            // The push is queued on the main thread, so Show returns at once and can be called
            // from any thread.
            Device.BeginInvokeOnMainThread(async () => {
                await PopupNavigation.Instance.PushAsync(this);
            });
        }

        public void Hide() {
            Device.BeginInvokeOnMainThread(async () => {
                await PopupNavigation.Instance.RemovePageAsync(this);
            });
        }

        /// <summary>
        /// A tap outside the popup acknowledges the error.
        /// </summary>
        protected override bool OnBackgroundClicked() {
            (BindingContext as NetworkErrorPopupViewModel).AcknowledgeNetworkErrorAlert.Execute(null);
            return true;
        }
    }
}
