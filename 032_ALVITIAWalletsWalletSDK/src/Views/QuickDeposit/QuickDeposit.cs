using ALVITIA.Wallets.WalletSDK.ViewModel;
using ALVITIA.Wallets.WalletSDK.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Wallets.WalletSDK.Views.QuickDeposit
{
    /// <summary>
    /// The quick deposit dialog with a stored card: headers, the error banner after a failed
    /// deposit, the card with its "more methods" link, the amount options with a custom amount,
    /// the CVV entry when the amount needs one, and the deposit and close buttons, bound to a
    /// QuickDepositViewModel.
    /// </summary>
    public class QuickDeposit : ContentView
    {
        public QuickDeposit(QuickDepositViewModel viewModel)
        {
            BindingContext = viewModel;

            var header = new Label { FontAttributes = FontAttributes.Bold, HorizontalTextAlignment = TextAlignment.Center, AutomationId = "QuickDepositHeader" };
            header.SetBinding(Label.TextProperty, nameof(QuickDepositViewModel.DialogHeader));

            var subHeader = new Label { HorizontalTextAlignment = TextAlignment.Center, AutomationId = "QuickDepositSubHeader" };
            subHeader.SetBinding(Label.TextProperty, nameof(QuickDepositViewModel.DialogSubHeader));
            subHeader.SetBinding(IsVisibleProperty, nameof(QuickDepositViewModel.ShowDialogSubHeader));

            var errorMessage = new Label { AutomationId = "ErrorBannerMessage" };
            errorMessage.SetBinding(Label.TextProperty, nameof(ErrorBannerViewModel.ErrorMessage));
            var secureDeposit = new Button { Text = "Use Another Method", AutomationId = "ErrorBannerSecureDeposit" };
            secureDeposit.SetBinding(Button.CommandProperty, nameof(ErrorBannerViewModel.OpenSecureDeposit));
            var errorBanner = new StackLayout { Children = { errorMessage, secureDeposit } };
            errorBanner.SetBinding(BindingContextProperty, nameof(QuickDepositViewModel.ErrorBannerViewModel));
            errorBanner.SetBinding(IsVisibleProperty, new Binding(nameof(QuickDepositViewModel.DisplayErrorBanner), source: viewModel));

            var card = new Label { VerticalOptions = LayoutOptions.Center, AutomationId = "SelectedPaymentInstrument" };
            card.SetBinding(Label.TextProperty, $"{nameof(QuickDepositViewModel.PaymentMethodViewModel)}.{nameof(PaymentMethodContainerViewModel.SelectedPaymentInstrumentViewModel)}.{nameof(StoredPaymentInstrumentViewModel.DisplayName)}");
            var moreMethods = new Button { Text = "More Methods", AutomationId = "MoreMethodsButton", HorizontalOptions = LayoutOptions.EndAndExpand };
            moreMethods.SetBinding(Button.CommandProperty, $"{nameof(QuickDepositViewModel.PaymentMethodViewModel)}.{nameof(PaymentMethodContainerViewModel.OnMoreMethodsTapped)}");
            var paymentMethod = new StackLayout { Orientation = StackOrientation.Horizontal, Children = { card, moreMethods } };

            var options = new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 8 };
            options.SetBinding(BindableLayout.ItemsSourceProperty, $"{nameof(QuickDepositViewModel.PaymentAmountOptionContainerViewModel)}.{nameof(PaymentAmountOptionContainerViewModel.PaymentAmountOptions)}");
            BindableLayout.SetItemTemplate(options, new DataTemplate(() =>
            {
                var option = new Button();
                option.SetBinding(Button.TextProperty, nameof(PaymentAmountOptionViewModel.PaymentAmount));
                option.SetBinding(Button.CommandProperty, nameof(PaymentAmountOptionViewModel.SelectOptionCommand));
                option.SetBinding(AutomationIdProperty, nameof(PaymentAmountOptionViewModel.PaymentAmountOptionAutomationId));
                return option;
            }));

            var customAmount = new Entry { Placeholder = "Other amount", Keyboard = Keyboard.Numeric, AutomationId = "CustomPaymentAmountEntry" };
            customAmount.SetBinding(Entry.TextProperty, $"{nameof(QuickDepositViewModel.PaymentAmountOptionContainerViewModel)}.{nameof(PaymentAmountOptionContainerViewModel.CustomPaymentAmountOption)}.{nameof(CustomPaymentAmountOptionViewModel.AmountText)}", BindingMode.TwoWay);

            var cvv = new Entry { Placeholder = "CVV", Keyboard = Keyboard.Numeric, IsPassword = true, AutomationId = "CVVEntry" };
            cvv.SetBinding(Entry.TextProperty, $"{nameof(QuickDepositViewModel.CVVViewModel)}.{nameof(CVVViewModel.Value)}", BindingMode.TwoWay);
            cvv.SetBinding(Entry.MaxLengthProperty, $"{nameof(QuickDepositViewModel.CVVViewModel)}.{nameof(CVVViewModel.MaxLength)}");
            cvv.SetBinding(IsEnabledProperty, $"{nameof(QuickDepositViewModel.CVVViewModel)}.{nameof(CVVViewModel.IsEnabled)}");
            cvv.SetBinding(IsVisibleProperty, nameof(QuickDepositViewModel.RequireCVV));

            var deposit = new Button { AutomationId = "DepositButton" };
            deposit.SetBinding(Button.TextProperty, $"{nameof(QuickDepositViewModel.DepositButtonViewModel)}.{nameof(DepositButtonViewModel.ButtonText)}");
            deposit.SetBinding(Button.CommandProperty, $"{nameof(QuickDepositViewModel.DepositButtonViewModel)}.{nameof(DepositButtonViewModel.DepositCommand)}");

            var close = new Button { Text = "Close", AutomationId = "QuickDepositClose" };
            close.SetBinding(Button.CommandProperty, nameof(QuickDepositViewModel.OnClose));

            Content = new StackLayout
            {
                Padding = 16,
                Spacing = 12,
                Children = { header, subHeader, errorBanner, paymentMethod, options, customAmount, cvv, deposit, close }
            };
        }
    }
}
