using ALVITIA.Wallets.WalletSDK.ViewModels;
using Xamarin.Forms;

namespace ALVITIA.Wallets.WalletSDK.Views.QuickDeposit
{
    /// <summary>
    /// The "Select Method" list: one row per stored instrument (a tap selects it, the selected one
    /// is checked) and an add-new-method row under them.
    /// </summary>
    public class StoredInstrumentsSelectorContainer : ContentView
    {
        public StoredInstrumentsSelectorContainer(StoredInstrumentsSelectorContainerViewModel viewModel)
        {
            BindingContext = viewModel;

            var instruments = new StackLayout { Spacing = 0 };
            BindableLayout.SetItemsSource(instruments, viewModel.InstrumentViewModels);
            BindableLayout.SetItemTemplate(instruments, new DataTemplate(() =>
            {
                var label = new Label { VerticalOptions = LayoutOptions.Center };
                label.SetBinding(Label.TextProperty, nameof(StoredPaymentInstrumentOptionViewModel.DisplayName));
                label.SetBinding(AutomationIdProperty, nameof(StoredPaymentInstrumentOptionViewModel.StoredPaymentInstrumentOptionLabelAutomationId));

                var check = new Label { Text = "✓", HorizontalOptions = LayoutOptions.EndAndExpand, VerticalOptions = LayoutOptions.Center };
                check.SetBinding(IsVisibleProperty, nameof(StoredPaymentInstrumentOptionViewModel.IsEnabled));
                check.SetBinding(AutomationIdProperty, nameof(StoredPaymentInstrumentOptionViewModel.StoredPaymentInstrumentOptionCheckAutomationId));

                var row = new StackLayout { Orientation = StackOrientation.Horizontal, Padding = new Thickness(16, 12), Children = { label, check } };
                row.SetBinding(AutomationIdProperty, nameof(StoredPaymentInstrumentOptionViewModel.StoredPaymentInstrumentOptionAutomationId));
                var tap = new TapGestureRecognizer();
                tap.SetBinding(TapGestureRecognizer.CommandProperty, nameof(StoredPaymentInstrumentOptionViewModel.SelectInstrumentCommand));
                row.GestureRecognizers.Add(tap);
                return row;
            }));

            var addNewMethod = new Button { Text = "Add New Method", AutomationId = "AddNewMethodButton" };
            addNewMethod.SetBinding(Button.CommandProperty, "AddNewMethod.AddNewMethodPress");

            Content = new StackLayout { Spacing = 0, Children = { instruments, addNewMethod } };
        }
    }
}
