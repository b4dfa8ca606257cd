using ALVITIA.Wallets.WalletSDK.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Wallets.WalletSDK.Views.QuickDeposit
{
    /// <summary>
    /// The quick deposit error page: header, message, a contact us link and a close button, bound
    /// to an ErrorDisplayViewModel.
    /// </summary>
    public class ErrorDisplay : ContentView
    {
        public ErrorDisplay()
        {
            var header = new Label { FontAttributes = FontAttributes.Bold, HorizontalTextAlignment = TextAlignment.Center, AutomationId = "ErrorDisplayHeader" };
            header.SetBinding(Label.TextProperty, nameof(ErrorDisplayViewModel.Header));

            var message = new Label { HorizontalTextAlignment = TextAlignment.Center, AutomationId = "ErrorDisplayMessage" };
            message.SetBinding(Label.TextProperty, nameof(ErrorDisplayViewModel.Message));

            var contactUs = new Button { Text = "Contact Us", AutomationId = "ErrorDisplayContactUs" };
            contactUs.SetBinding(Button.CommandProperty, nameof(ErrorDisplayViewModel.ContactUsTapped));

            var close = new Button { Text = "Close", AutomationId = "ErrorDisplayClose" };
            close.SetBinding(Button.CommandProperty, nameof(ErrorDisplayViewModel.OnClose));

            Content = new StackLayout { Padding = 16, Spacing = 12, Children = { header, message, contactUs, close } };
        }
    }
}
