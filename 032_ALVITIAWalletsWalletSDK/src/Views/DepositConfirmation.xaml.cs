/*
 * Code-behind for the deposit confirmation page; it builds the XAML-defined content and binds it
 * to the supplied view model.
 */
using ALVITIA.Wallets.WalletSDK.Models;
using ALVITIA.Wallets.WalletSDK.Models.Contracts;
using ALVITIA.Wallets.WalletSDK.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ALVITIA.Wallets.WalletSDK.Views
{
    [XamlCompilation(XamlCompilationOptions.Skip)]
    public partial class DepositConfirmation
    {
        public DepositConfirmation(DepositConfirmationViewModel viewModel)
        {
            // Because of XamlCompilationOptions.Skip, the XAML is loaded here at runtime.
            InitializeComponent();
            BindingContext = viewModel;
        }

    }
}
