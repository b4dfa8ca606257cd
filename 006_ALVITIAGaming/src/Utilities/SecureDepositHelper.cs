using System.Threading.Tasks;
using ALVITIA.Ident.Native.Authentication;
using ALVITIA.Native.Interfaces;
using ALVITIA.Wallets.WalletSDK.Enums;
using ALVITIA.Wallets.WalletSDK.Interfaces;
using Xamarin.Forms;

namespace ALVITIA.Gaming.Utilities
{
    /// <summary>
    /// The app's way into a deposit: a signed-out user is asked to sign in first; then the
    /// wallet's quick deposit opens (for the amount still needed, when given). True when money
    /// was deposited; the user's balance is then read again.
    /// </summary>
    public class SecureDepositHelper : ISecureDepositHelper
    {
        private readonly IAuthenticationModule _authenticationModule;
        private readonly IUserProfileModule _userProfileModule;

        public SecureDepositHelper(IAuthenticationModule authenticationModule, IUserProfileModule userProfileModule)
        {
            _authenticationModule = authenticationModule;
            _userProfileModule = userProfileModule;
        }

        public async Task<bool> GoToDeposit(decimal? additionalBalanceNeeded = null)
        {
            if (!_authenticationModule.IsLoggedIn
                && !await App.DependencyLocator.Get<IUserSessionModule>().AttemptLogin((App)Application.Current, "DepositFlow"))
            {
                return false;
            }

            var result = await App.DependencyLocator.Get<IWalletModule>().ShowQuickDeposit(additionalBalanceNeeded);
            if (result?.Status != QuickDepositStatus.SuccessfulDeposit)
            {
                return false;
            }

            await _userProfileModule.UpdateAndGetUserInfoAsync();
            return true;
        }
    }
}
